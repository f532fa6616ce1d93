/*
 * Checks that InteractiveSound plays the open clip, then the close clip, when an openable
 * component is used twice. It also checks that the sound stays silent for a plain
 * InteractiveObject or when disabled, and that the AudioSource on the object matches audioConfig.
 * UseTwice adds the interactive component first and the sound second, redirects Console output,
 * and returns what the stubbed PlayOneShot printed.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class InteractiveSoundTests
{
    private static string UseTwice<T>(bool soundEnabled) where T : InteractiveObject, new()
    {
        var gameObject = new GameObject();
        var interactive = gameObject.AddComponent<T>();
        var sound = gameObject.AddComponent<InteractiveSound>();
        sound.open = new AudioClip { name = "open" };
        sound.close = new AudioClip { name = "close" };
        sound.enabled = soundEnabled;
        var output = new StringWriter();
        // Redirecting only after setup means the returned text holds just the output of the two
        // Interact calls below.
        Console.SetOut(output);
        interactive.Interact();
        interactive.Interact();
        return output.ToString();
    }

    [Fact]
    public void OpenableObjectsPlayOpenThenClose()
    {
        var expected = "PlayOneShot open" + Environment.NewLine + "PlayOneShot close" + Environment.NewLine;
        Assert.Equal(expected, UseTwice<InteractiveTransform>(true));
        Assert.Equal(expected, UseTwice<InteractiveCarPart>(true));
    }

    [Fact]
    public void PlainObjectsAndDisabledSoundsPlayNothing()
    {
        Assert.Equal("", UseTwice<InteractiveObject>(true));
        Assert.Equal("", UseTwice<InteractiveTransform>(false));
    }

    [Fact]
    public void AddedAudioSourceFollowsConfig()
    {
        var gameObject = new GameObject();
        gameObject.AddComponent<InteractiveTransform>();
        var sound = gameObject.AddComponent<InteractiveSound>();
        // Turning enabled off and on makes the stub's setter call OnDisable and then OnEnable, so
        // the source is checked after a re-enable that follows the volume change.
        sound.enabled = false;
        sound.audioConfig.volume = 0;
        sound.enabled = true;
        var source = gameObject.GetComponent<AudioSource>();
        Assert.Equal(sound.audioConfig.maxDistance, source.maxDistance);
        Assert.Equal(sound.audioConfig.volume, source.volume);
        Assert.Equal(AudioRolloffMode.Linear, source.rolloffMode);
    }
}
