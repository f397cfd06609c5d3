using UnityEngine;

// The engine stand-in is static, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of every test: each starts on an empty level with nothing stored, no touch, no key and
/// a desktop platform.
/// </summary>
public abstract class Scene
{
	protected Scene()
	{
		Application.LoadLevel(null);
		Application.quitRequested = false;
		Application.platform = RuntimePlatform.WindowsPlayer;
		PlayerPrefs.DeleteAll();
		Input.touches = new Touch[0];
		Input.keysDown = new KeyCode[0];
	}
}
