/*
 * Plays the open or close clip through a 3D audio source on the same object whenever the required
 * interactive component raises its interaction event, choosing the clip from the component's
 * IsOpened state when the event fires.
 */
using UnityEngine;

[RequireComponent(typeof(InteractiveObject))]
public class InteractiveSound : MonoBehaviour
{
    [System.Serializable]
    public class AudioConfig
    {
        [Range(0, 5)]
        public float minDistance;
        [Range(5, 100)]
        public float maxDistance = 50;

        [Space]
        [Range(0, 1)]
        public float volume = 1;
    }

    public AudioClip open;
    public AudioClip close;

    [Space]
    public AudioConfig audioConfig = new AudioConfig();

    private AudioSource source;
    private InteractiveObject interactive;

    private void OnEnable()
    {
        interactive = GetComponent<InteractiveObject>();
        // Builds the source before subscribing so no interaction arrives without one; re-enabling
        // reuses the existing source but reapplies the config values.
        CreateAudioSource();
        interactive.onInteract.AddListener(OnInteraction);
    }

    private void OnDisable()
    {
        interactive.onInteract.RemoveListener(OnInteraction);
    }

    private void OnInteraction()
    {
        // Only these two subtypes select a clip; any other interactive type plays nothing.
        if (interactive is InteractiveTransform)
        {
            source.PlayOneShot((interactive as InteractiveTransform).IsOpened ? open : close);
        }
        else if (interactive is InteractiveCarPart)
        {
            source.PlayOneShot((interactive as InteractiveCarPart).IsOpened ? open : close);
        }
    }

    private void CreateAudioSource()
    {
        if (source == null)
            source = gameObject.AddComponent<AudioSource>();
        source.minDistance = audioConfig.minDistance;
        source.maxDistance = audioConfig.maxDistance;
        source.volume = audioConfig.volume;
        source.loop = false;
        source.playOnAwake = false;
        source.panStereo = 0.5f;
        // Fully 3D, so volume falls linearly from minDistance to maxDistance.
        source.spatialBlend = 1;
        source.bypassListenerEffects = true;
        source.rolloffMode = AudioRolloffMode.Linear;
    }
}
