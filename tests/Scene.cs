using UnityEngine;

// The engine stand-in is static, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of every test: each starts on an empty level with nothing stored, no touch, no key and
/// a desktop platform, and builds the scene objects the way the scenes give them.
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

	/// <summary>
	/// One texture a team, 0 to 7, named prefix and team number.
	/// </summary>
	protected static Texture2D[] Textures(string prefix)
	{
		Texture2D[] textures = new Texture2D[8];
		for(int team = 0; team < 8; team++)
		{
			textures[team] = new Texture2D { name = prefix + team };
		}
		return textures;
	}

	protected static string[] Names()
	{
		return new string[] { "team0", "team1", "team2", "team3", "team4", "team5", "team6", "team7" };
	}

	/// <summary>
	/// A started menu button covering the screen rectangle 0,0 to 100,50.
	/// </summary>
	protected static play_Match Button(Statuss btn)
	{
		GameObject button = new GameObject(btn.ToString());
		button.AddComponent<GUITexture>().pixelInset = new Rect(0, 0, 100, 50);
		play_Match match = button.AddComponent<play_Match>();
		match.normal_texture = new Texture2D { name = "normal" };
		match.selectr_texture = new Texture2D { name = "selected" };
		match.btn_sound = button.AddComponent<AudioSource>();
		match.btn = btn;
		match.Loaing_window = new GameObject("Loading") { active = false };
		match.Start();
		return match;
	}
}
