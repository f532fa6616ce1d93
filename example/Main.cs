#:project ../src/Game.csproj
using UnityEngine;

// The engine's part: a door used twice, then again with its sound disabled.
var door = new GameObject();
var transform = door.AddComponent<InteractiveTransform>();
var sound = door.AddComponent<InteractiveSound>();
sound.open = new AudioClip { name = "door_open" };
sound.close = new AudioClip { name = "door_close" };
transform.Interact();
transform.Interact();
sound.enabled = false;
transform.Interact();
