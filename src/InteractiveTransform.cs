/// <summary>
/// Each Interact toggles IsOpened, then calls base, so onInteract listeners read the updated value.
/// </summary>
public class InteractiveTransform : InteractiveObject
{
    public bool IsOpened { get; private set; }

    public override void Interact()
    {
        IsOpened = !IsOpened;
        base.Interact();
    }
}
