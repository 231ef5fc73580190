/*
 * Builds each scene's objects when the engine loads it by name: Splash and Menu get a few scripts,
 * LevelSystem gets twenty level buttons, and any other name, Level1 to Level20 included, gets one
 * shared level layout. Objects join the scene as they are made. AddComponent sends a script's
 * Awake at once, before its fields are assigned here, so scripts see those fields only from Start,
 * which comes with the next frame.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Builds each scene's objects in code, as the engine's scene files would: names, tags, layers, children,
// prefabs and script fields. Art and sound are blank placeholders that carry only a name.
public static class Scenes
{
	/// <summary>
	/// 23 names: Splash at index 0, Menu at 1, LevelSystem at 2 and Level n at n + 2; these are the
	/// numbers that LoadLevel(int) and loadedLevel use.
	/// </summary>
	public static readonly string[] Names = new[] { "Splash", "Menu", "LevelSystem" }.Concat(Enumerable.Range(1, 20).Select(n => "Level" + n)).ToArray();

	public static void Build(string name)
	{
		if (name == "Splash")
		{
			var splash = new GameObject("Splash");
			splash.AddComponent<Splash>();
			splash.AddComponent<DeleteKey>();
		}
		else if (name == "Menu")
		{
			new GameObject("Menu").AddComponent<Menu>();
			new GameObject("Music").AddComponent<MusicDontDestroy>().SoundClip = new AudioClip { name = "MenuMusic" };
			var sound = new GameObject("Sound");
			sound.AddComponent<MuteSound>().SoundOnOff = sound.AddComponent<Toggle>();
		}
		else if (name == "LevelSystem")
		{
			for (int n = 1; n <= 20; n++)
			{
				var button = new GameObject("Level" + n);
				var image = button.AddComponent<Image>();
				image.sprite = new Sprite { name = n == 1 ? "Level1" : "Locked" };
				// The class is looked up by the name Level n in Level1's assembly, so Level1 to
				// Level20 must all be there.
				var script = button.AddComponent(typeof(Level1).Assembly.GetType("Level" + n));
				// Each public field declared on that class gets the button's Image if it has that
				// type, else a Sprite named Level n.
				foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
					field.SetValue(script, field.FieldType == typeof(Image) ? image : new Sprite { name = "Level" + n });
			}
			new GameObject("Home").AddComponent<HomeButton>();
		}
		else
			Level();
	}

	static void Level()
	{
		// Prefabs stay out of the scene: their scripts get no Awake, and Find can't see them until
		// Instantiate copies them in.
		var blood = Engine.Prefab("Blood");
		var bullet = Body(Engine.Prefab("Bullet"), 0, 0, 0.3f, 0.1f, "Untagged", 12, false);
		bullet.AddComponent<Rigidbody2D>();
		bullet.AddComponent<EnemysTouchBullet>().BloodPrefab = blood;
		var shooterBullet = Body(Engine.Prefab("ShooterBullet"), 0, 0, 0.3f, 0.1f, "ShooterBullet", 11, false);
		shooterBullet.AddComponent<Rigidbody2D>();
		shooterBullet.AddComponent<ShooterBulletDestroy>();

		var john = Body(new GameObject("John"), 0, 0, 1, 1, "John", 10, false);
		john.AddComponent<Rigidbody2D>();
		john.AddComponent<SpriteRenderer>();
		john.AddComponent<Animator>();
		john.AddComponent<AudioSource>();
		var moves = john.AddComponent<JohnMovements>();
		john.AddComponent<Buttons>();
		// GroundCheck starts at (0, -0.6), inside the ground's box (y -1.5 to -0.5). Mask 1 << 8
		// is 256 and keeps only layer 8, so a 0.2 circle there finds the ground.
		moves.groundCheck = Child("GroundCheck", john, 0, -0.6f).transform;
		moves.groundCheckRadius = 0.2f;
		moves.whatIsGround = 1 << 8;
		moves.coinSound = new AudioClip { name = "Coin" };
		moves.smallJumpingSound = new AudioClip { name = "SmallJump" };
		moves.bigJumpingSound = new AudioClip { name = "BigJump" };
		// The child's world position turns with John's y rotation, so at 180 the Gun sits at x
		// -0.8 instead of 0.8.
		var gun = Child("Gun", john, 0.8f, 0);
		gun.AddComponent<AudioSource>();
		var place = gun.AddComponent<BulletPlace>();
		place.bullet = bullet.GetComponent<Rigidbody2D>();
		place.shootSound = new AudioClip { name = "Shoot" };
		place.BlastPrefab = Engine.Prefab("Blast");

		Body(new GameObject("Ground"), 20, -1, 60, 1, "Untagged", 8, false);
		Body(new GameObject("Wall"), 30, 1, 1, 3, "Untagged", 8, false);
		for (int i = 1; i <= 3; i++)
			Body(new GameObject("Gem" + i), 1 + 2 * i, 0, 0.5f, 0.5f, "Diamonds", 0, true);

		var orcBody = Body(new GameObject("Orc"), 10, 0, 1, 1, "Enemy", 11, false);
		orcBody.AddComponent<Rigidbody2D>();
		var orc = orcBody.AddComponent<OrcEnemy>();
		// The orc's sight runs from 0.6 to 1.2 ahead of its centre.
		orc.sightStart = Child("SightStart", orc.gameObject, 0.6f, 0).transform;
		orc.sightEnd = Child("SightEnd", orc.gameObject, 1.2f, 0).transform;
		var shooter = Body(new GameObject("Shooter"), 40, 0, 1, 1, "Enemy", 11, false).AddComponent<ShooterEnemy>();
		// Turned 180 about y, the shooter's line children land at x 39 and 32, so its line covers
		// only that stretch.
		shooter.transform.eulerAngles = new Vector3(0, 180, 0);
		shooter.bullet = shooterBullet.GetComponent<Rigidbody2D>();
		shooter.line_start = Child("LineStart", shooter.gameObject, 1, 0).transform;
		shooter.line_end = Child("LineEnd", shooter.gameObject, 8, 0).transform;
		var box = Body(new GameObject("Box"), 15, 0, 1, 1, "Boxes", 0, false);
		box.AddComponent<BoxFadeOut>().FadeOut = box.AddComponent<SpriteRenderer>();
		Body(new GameObject("Acid"), 20, -3, 4, 1, "Acid", 0, true);
		Body(new GameObject("Win"), 45, 0, 1, 2, "Win", 0, true);

		var camera = new GameObject("Camera");
		camera.transform.position = new Vector3(0, 0, -20);
		camera.AddComponent<CameraDirection>().player = john;
		var background = Child("Background", camera, 0, 0);
		background.AddComponent<MainCameraScale>().myTrans = background.transform;

		moves.Controls = new GameObject("Controls");
		moves.LosingPanel = new GameObject("LosingPanel");
		moves.WinningPanel = new GameObject("WinningPanel");
		var moreDiamonds = new GameObject("MoreDiamonds");
		moves.LifeImage1 = new GameObject("Life1").AddComponent<Image>();
		moves.LifeImage2 = new GameObject("Life2").AddComponent<Image>();
		moves.LifeImage3 = new GameObject("Life3").AddComponent<Image>();
		moves.DiamondsScore = new GameObject("DiamondsScore").AddComponent<Text>();
		var moreNeed = new GameObject("MoreNeed").AddComponent<Text>();
		new GameObject("Finish").AddComponent<_Level1>().MoreDiamonds = moreDiamonds;
		var next = new GameObject("NextLevel").AddComponent<NextLevel>();
		next.MoreDiamonds = moreDiamonds;
		next.MoreNeed = moreNeed;
		new GameObject("Home").AddComponent<HomeButton>();
		new GameObject("Hint").AddComponent<Text4sec>().doublejumptext = new GameObject("DoubleJumpText");
	}

	static GameObject Body(GameObject o, float x, float y, float width, float height, string tag, int layer, bool trigger)
	{
		o.transform.position = new Vector3(x, y, 0);
		o.transform.localScale = new Vector3(width, height, 1);
		o.tag = tag;
		o.layer = layer;
		// Physics2D reads each collider's box from this position and scale, and Touch reads
		// isTrigger.
		o.AddComponent<Collider2D>().isTrigger = trigger;
		return o;
	}

	static GameObject Child(string name, GameObject parent, float x, float y)
	{
		var child = new GameObject(name);
		child.transform.parent = parent.transform;
		// Set after the parent, localPosition is measured from it, scaled by the parent's scale
		// and turned by its y rotation.
		child.transform.localPosition = new Vector3(x, y, 0);
		return child;
	}
}
