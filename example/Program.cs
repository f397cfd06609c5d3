// The start: plays the engine's part for the game's scripts. It stores the settings given as
// key=value arguments, builds each scene's objects with their components and field values, calls
// them as the engine does and prints what the scripts did.
using System;
using UnityEngine;

// Each argument must be key=value with a whole-number value, such as sound=1. Split keeps only the
// first two parts, so in "a=1=2" the "=2" is dropped. An argument without '=' throws at pair[1],
// and a non-number throws at int.Parse.
foreach(string argument in args)
{
	string[] pair = argument.Split('=');
	PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
}

// No engine loop runs here, so Start is called by hand. The next line reads the level that Start
// asked to load.
new GameObject("splash").AddComponent<splash>().Start();
Console.WriteLine("splash: loads " + Application.loadedLevelName);

// The AudioSource is attached before music starts, so it exists when Start runs. Its isPlaying
// then shows whether the stored sound setting let the music play.
GameObject musicObject = new GameObject("music");
AudioSource musicSource = musicObject.AddComponent<AudioSource>();
musicObject.AddComponent<music>().Start();
Console.WriteLine("mainmenu: music " + (musicSource.isPlaying ? "playing" : "stopped"));
// Pointing at the button gives the selected texture and plays the button sound when sound is on.
// The click then loads Basket_Match and sets is_match_start to 1, as PlayMatchTests expects.
play_Match quick = Button(Statuss.Play_quick_match);
quick.OnMouseEnter();
Console.WriteLine("Play_quick_match pointed at: texture " + quick.GetComponent<GUITexture>().texture.name + ", sound " + (quick.btn_sound.isPlaying ? "played" : "silent"));
quick.OnMouseUp();
Console.WriteLine("Play_quick_match clicked: loads " + Application.loadedLevelName + ", is_match_start " + PlayerPrefs.GetInt("is_match_start"));

// LoadLevel clears every object built so far, so the menu objects are gone. The ad object made
// next is the only one FindWithTag("Ads") can return.
Application.LoadLevel("tounament_1");
AdPlugin ads = new GameObject("Ads") { tag = "Ads" }.AddComponent<AdPlugin>();
// Play_Status stores four different opponents other than the player's team in group_t_0 to
// group_t_3. It also requests one ad, sets tounament_status to 0 and loads tounament_2.
Button(Statuss.Play_Status).OnMouseUp();
Console.WriteLine("Play_Status clicked: ad requests " + ads.requests + ", opponents " + PlayerPrefs.GetInt("group_t_0") + " " + PlayerPrefs.GetInt("group_t_1") + " " + PlayerPrefs.GetInt("group_t_2") + " " + PlayerPrefs.GetInt("group_t_3") + ", loads " + Application.loadedLevelName);

// check_status compares each marker's status with the stored tounament_status. Play_Status left
// that at 0, so this prints " 1 0.2 0.2 0.2".
string alphas = "";
for(int status = 0; status < 4; status++)
{
	GameObject marker = new GameObject("stage" + status);
	GUITexture markerTexture = marker.AddComponent<GUITexture>();
	check_status check = marker.AddComponent<check_status>();
	check.status = status;
	check.Start();
	alphas += " " + markerTexture.color.a;
}
Console.WriteLine("tounament_2: stage markers' alpha" + alphas);
// The player flag comes from flag_player_no, which is 0 unless given as an argument. The opponent
// flag is group_t_ of the current stage, which is also stored as flag_oplayer_no for the match.
GUITexture playerFlag = TournamentFlag(true);
GUITexture opponentFlag = TournamentFlag(false);
Console.WriteLine("tounament_2 flags: player " + playerFlag.texture.name + ", opponent " + opponentFlag.texture.name + ", flag_oplayer_no " + PlayerPrefs.GetInt("flag_oplayer_no"));
// Play_Tmatch sets is_tournament to 2, so the next match ends as a tournament match.
Button(Statuss.Play_Tmatch).OnMouseUp();
Console.WriteLine("Play_Tmatch clicked: loads " + Application.loadedLevelName + ", is_tournament " + PlayerPrefs.GetInt("is_tournament"));

Match();
// The panel's close resets an object named abtn_help, so one must be in the level. This one has no
// component, so nothing counts the reset.
GameObject panel = new GameObject("help_panel");
new GameObject("abtn_help");
// The key list is set only around this one Update and emptied right after, so no later code sees
// Escape held down.
Input.keysDown = new KeyCode[] { KeyCode.Escape };
panel.AddComponent<deactivate>().Update();
Input.keysDown = new KeyCode[0];
Console.WriteLine("Escape on a panel: panel " + (panel.active ? "open" : "closed"));

// Play_Qmatch sets is_tournament to 0, so this second Match ends as a quick match.
Button(Statuss.Play_Qmatch).OnMouseUp();
Console.WriteLine("Play_Qmatch clicked: loads " + Application.loadedLevelName + ", is_tournament " + PlayerPrefs.GetInt("is_tournament"));
Match();

// Basket_Match: both teams' flags and kits, then the end screen as the match's end runs it.
void Match()
{
	// Side 0 is the player team and side 1 the opponent. Flag and kit follow the stored
	// flag_player_no or flag_oplayer_no.
	for(int side = 0; side < 2; side++)
	{
		GameObject team = new GameObject(side == 0 ? "player" : "opponent");
		team.AddComponent<GUITexture>();
		flag teamFlag = team.AddComponent<flag>();
		teamFlag.is_player_team = side == 0;
		// The flag and name arrays are indexed by the stored team number, 0 to 7.
		teamFlag.Flag = Textures("flag");
		teamFlag.name_ = Names();
		teamFlag.text_gui = team.AddComponent<GUIText>();
		teamFlag.Start();
		// The Renderer is attached before clothchange starts, so the white or black kit lands on
		// its material.
		Renderer kit = team.AddComponent<Renderer>();
		clothchange cloth = team.AddComponent<clothchange>();
		cloth.is_player_team = side == 0;
		cloth.uniformWhite = Textures("white");
		cloth.uniformBlack = Textures("black");
		cloth.Start();
		Console.WriteLine("Basket_Match " + team.name + ": " + teamFlag.text_gui.text + ", flag " + team.GetComponent<GUITexture>().texture.name + ", kit " + kit.material.mainTexture.name);
	}
	// The windows start inactive, and Start, winner and manage_window run in the order the match's
	// end uses. With no scores given, both are 0, so the text reads "WithDraw !".
	next_haf screen = new GameObject("next_haf").AddComponent<next_haf>();
	screen.flag_player = new GameObject("flag_player").AddComponent<GUITexture>();
	screen.flag_opponent = new GameObject("flag_opponent").AddComponent<GUITexture>();
	screen.flag_texture = Textures("flag");
	screen.name_flag = Names();
	screen.text_status = new GameObject("text_status").AddComponent<GUIText>();
	screen.gameover_window = new GameObject("gameover_window") { active = false };
	screen.next_btn = new GameObject("next_btn") { active = false };
	screen.replay_btn = new GameObject("replay_btn") { active = false };
	screen.Start();
	screen.winner();
	screen.manage_window();
	Console.WriteLine("match end: flags " + screen.flag_player.texture.name + " " + screen.flag_opponent.texture.name + ", \"" + screen.text_status.text + "\", " + (screen.next_btn.active ? "next" : "replay") + " shown, tounament_status " + PlayerPrefs.GetInt("tounament_status"));
}

// Flag_tounament_set's Start writes the chosen texture onto the returned GUITexture.
GUITexture TournamentFlag(bool isPlayerTeam)
{
	GameObject flagObject = new GameObject(isPlayerTeam ? "player_flag" : "opponent_flag");
	GUITexture texture = flagObject.AddComponent<GUITexture>();
	flag_tounament_set set = flagObject.AddComponent<flag_tounament_set>();
	set.is_player_team = isPlayerTeam;
	set.Flag = Textures("flag");
	set.Start();
	return texture;
}

// A started menu button with its textures, sound and loading window.
play_Match Button(Statuss btn)
{
	// The loading window starts inactive; a click that loads a match or menu level turns it on.
	GameObject button = new GameObject(btn.ToString());
	button.AddComponent<GUITexture>();
	play_Match match = button.AddComponent<play_Match>();
	match.normal_texture = new Texture2D { name = "normal" };
	match.selectr_texture = new Texture2D { name = "selected" };
	match.btn_sound = button.AddComponent<AudioSource>();
	match.btn = btn;
	match.Loaing_window = new GameObject("Loaing_window") { active = false };
	match.Start();
	return match;
}

// One texture a team, 0 to 7.
Texture2D[] Textures(string prefix)
{
	// Texture i is named prefix plus i, such as flag3, so the printed names show which team number
	// was picked.
	Texture2D[] textures = new Texture2D[8];
	for(int team = 0; team < 8; team++)
	{
		textures[team] = new Texture2D { name = prefix + team };
	}
	return textures;
}

// Indexed by team number: 0 is Lions and 7 is Bulls.
string[] Names()
{
	return new string[] { "Lions", "Eagles", "Bears", "Wolves", "Sharks", "Tigers", "Hawks", "Bulls" };
}
