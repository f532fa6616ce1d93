/*
 * Interact raises onInteract; subclasses override it and call base after their own changes.
 */
using UnityEngine;
using UnityEngine.Events;

public class InteractiveObject : MonoBehaviour
{
    public UnityEvent onInteract = new UnityEvent();

    public virtual void Interact()
    {
        onInteract.Invoke();
    }
}
