// Plays the engine's part: creates the scenes' objects, wakes and starts them, then runs a few frames.
using UnityEngine;

public static class Program {

	/// <summary>
	/// Every object is created before any script wakes, and Awake runs on all of them before any
	/// Start, so each script can find the others by name. The credits flag is set after its panel
	/// exists, so the scene opens with credits showing.
	/// </summary>
	public static void  Scene (){
		new GameObject("Buttons").AddComponent<all_buttns_of_mainmenu>();
		new GameObject("Credits").AddComponent<Credits>();
		all_buttns_of_mainmenu.creditOn = true;
		new GameObject("Ad").AddComponent<AdmobInterstitial>();
		new GameObject("Ball").AddComponent<InitialPlacement>();
		GameObject grill = new GameObject("Grill");
		grill.AddComponent<AudioSource>();
		// Sound reaches its AudioSource through Component.audio, which looks it up on this same
		// object when called.
		grill.AddComponent<Sound>().grillSound = new AudioClip { name = "grill" };
		new GameObject("Background").AddComponent<Scrolling>();
		moregames more = new GameObject("MoreGames").AddComponent<moregames>();
		more.title = new Texture2D { name = "title" };
		more.IconGame = new[] { new Texture2D { name = "bowling" }, new Texture2D { name = "racing" } };
		more.textHeading = new[] { "Bowling", "Racing" };
		more.textDetail = new[] { "Ten pins.", "Three laps." };
		more.marketLink = new[] { "market://bowling", "market://racing" };
		moregames1 banner = new GameObject("Banner").AddComponent<moregames1>();
		// The banner reuses the first game's texture and text, so it advertises the same game as
		// the list's first entry.
		banner.IconGame = new[] { more.IconGame[0] };
		banner.textHeading = new[] { "Bowling" };
		banner.textDetail = new[] { "Ten pins." };
		// Hit later collides both NewBall and Wall with the grill. Only NewBall carries a tag.
		new GameObject("NewBall").tag = "newball";
		new GameObject("Wall");
		Each("Awake");
		Each("Start");
	}

	public static void  Each (string method){
		// Objects are visited in creation order. One that is inactive when the loop reaches it
		// misses this pass.
		foreach (GameObject o in GameObject.all) if (o.active) o.Call(method);
	}

	/// <summary>
	/// Input stays set until the next Frame. Update sees it first and OnGUI second, within the same
	/// frame.
	/// </summary>
	public static void  Frame (string key, Vector2? click, params Touch[] touches){
		Input.keyUp = key;
		Input.click = click;
		Input.touches = touches;
		Each("Update");
		Each("OnGUI");
	}

	public static void  Hit (string other){
		// Find skips inactive objects, so hitting a disabled object passes a null gameObject.
		GameObject.Find("Grill").Call("OnCollisionEnter", new Collision { gameObject = GameObject.Find(other) });
	}

	public static void  Main (){
		Scene();
		Frame(null, null);
		Frame(null, null, new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(10, 0) });
		Hit("NewBall");
		Hit("Wall");
		Frame(null, new Vector2(700, 280));
		Frame(null, new Vector2(700, 70));
		// The platform is switched before the last frame, so Escape in that frame runs the
		// Android-only path.
		Application.platform = RuntimePlatform.Android;
		Frame("escape", null);
	}
}
