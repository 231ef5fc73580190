/*
 * Plays the game through Host commands with a fresh engine per test. The constructor captures
 * console output for the ad and log checks, sets MusicDontDestroy.onceplay back to 0 because that
 * static outlives the engine, and loads Splash. Load presets saved gems, loads a scene and runs
 * six frames so its scripts have started. Tests run one at a time because the engine and the
 * console are shared by the whole process.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the game through the host's commands and scenes, from a fresh start of the engine.
public class JobTests
{
	readonly StringWriter output = new StringWriter();

	public JobTests()
	{
		Console.SetOut(output);
		MusicDontDestroy.onceplay = 0;
		Host.Start();
	}

	static void Do(params string[] commands)
	{
		foreach (var c in commands)
			Host.Command(c);
	}

	static void Load(string scene, int gems = 0)
	{
		// Gems is set before the load, so the scene's scripts find it when they start.
		PlayerPrefs.SetInt("Gems", gems);
		Application.LoadLevel(scene);
		Do("wait 0.1");
	}

	static GameObject Find(string name)
	{
		return GameObject.Find(name);
	}

	static T Part<T>(string name)
	{
		return Find(name).GetComponent<T>();
	}

	static int Count(string name)
	{
		// Counts active objects only, so a destroyed clone stops counting at once.
		return Engine.current.objects.Count(o => o.name == name && o.activeInHierarchy);
	}

	static Vector2 Velocity(string name)
	{
		// Takes the last object so named, which is the newest clone, since Instantiate appends to
		// the list.
		return Engine.current.objects.Last(o => o.name == name).GetComponent<Rigidbody2D>().velocity;
	}

	static void Kill(string enemy)
	{
		// Fires for 0.25 s, which is 15 frames, then touches the enemy four times; a touch with no
		// bullet left only prints a notice.
		Do("click Gun BulletStart", "wait 0.25", "click Gun BulletStop");
		for (int i = 0; i < 4; i++)
			Do("touch Bullet(Clone) " + enemy);
		Do("wait 0.05");
	}

	[Fact]
	public void Splash_loads_the_menu_after_three_seconds()
	{
		// 2.9 s is 174 frames and 3.1 s is 186, so the menu arrives between the two.
		Do("wait 2.9");
		Assert.Equal("Splash", Application.loadedLevelName);
		Do("wait 0.2");
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void Splash_wipes_the_saved_keys()
	{
		// The key is set before any frame runs; six frames later it is gone with every other key.
		PlayerPrefs.SetInt("FinishLevel2", 2);
		Do("wait 0.1");
		Assert.Empty(Engine.current.prefs);
	}

	[Fact]
	public void Menu_shows_an_ad_plays_and_quits()
	{
		Load("Menu");
		Assert.Contains("AppLovin SDK initialized", output.ToString());
		Assert.Contains("AppLovin interstitial", output.ToString());
		// Quit only sets a flag and clicks still run, so Play can be tried in the same test.
		Do("click Menu Quit");
		Assert.True(Engine.current.quit);
		Do("click Menu Play");
		Assert.Equal("LevelSystem", Application.loadedLevelName);
	}

	[Fact]
	public void Music_keeps_one_looping_player_across_scenes()
	{
		Load("Menu");
		var music = Find("Music");
		// Menu is built again on the way back, yet only the first Music object remains.
		Do("click Menu Play", "click Home MenuHome", "wait 0.1");
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Same(music, Engine.current.objects.Single(o => o.name == "Music"));
		Assert.True(music.GetComponent<AudioSource>().loop);
		Assert.Equal("MenuMusic", music.GetComponent<AudioSource>().lastPlayed.name);
	}

	[Fact]
	public void Mute_toggle_sets_the_volume_and_saves_it()
	{
		Load("Menu");
		Do("click Sound SoundOffFunction");
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal(1, PlayerPrefs.GetInt("Mute"));
		Load("Menu");
		Assert.False(Part<Toggle>("Sound").isOn);
		Do("click Sound SoundOnFunction");
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal(0, PlayerPrefs.GetInt("Mute"));
	}

	[Fact]
	public void Level_select_always_opens_level1_with_time_running()
	{
		// timeScale lives on the engine and survives loads, so the 1 seen below comes from the
		// scene.
		Time.timeScale = 0;
		Load("LevelSystem");
		Assert.Equal(1, Time.timeScale);
		Do("click Level1 _Level1");
		Assert.Equal("Level1", Application.loadedLevelName);
	}

	[Fact]
	public void Each_level_button_unlocks_only_when_its_key_holds_its_number()
	{
		// Level1 is left out because its button always opens. Level n opens only once FinishLevel
		// n holds n; with n - 1 it stays Locked.
		for (int n = 2; n <= 20; n++)
		{
			PlayerPrefs.SetInt("FinishLevel" + n, n - 1);
			Load("LevelSystem");
			Assert.Equal("Locked", Part<Image>("Level" + n).sprite.name);
			Do("click Level" + n + " _Level" + n);
			Assert.Equal("LevelSystem", Application.loadedLevelName);
			PlayerPrefs.SetInt("FinishLevel" + n, n);
			Load("LevelSystem");
			Assert.Equal("Level" + n, Part<Image>("Level" + n).sprite.name);
			Do("click Level" + n + " _Level" + n);
			Assert.Equal("Level" + n, Application.loadedLevelName);
		}
	}

	[Fact]
	public void Arrow_keys_run_and_turn_john()
	{
		Load("Level1");
		Do("key RightArrow down", "wait 0.1");
		Assert.Equal(6, Velocity("John").x);
		Assert.Equal("WalkingAnimations", Part<Animator>("John").state);
		Assert.Equal(360, Find("John").transform.eulerAngles.y);
		Do("key RightArrow up", "key LeftArrow down", "wait 0.1");
		Assert.Equal(-6, Velocity("John").x);
		Assert.Equal(180, Find("John").transform.eulerAngles.y);
	}

	[Fact]
	public void Run_buttons_move_john_and_cancel_when_both_are_held()
	{
		Load("Level1");
		Do("click John MoveMeLeft");
		Assert.Equal(-6, Velocity("John").x);
		Assert.Equal(180, Find("John").transform.eulerAngles.y);
		Do("click John StopMeLeft", "click John MoveMeRight");
		Assert.Equal(6, Velocity("John").x);
		Do("click John MoveMeLeft", "wait 0.1");
		Assert.Equal(6, Velocity("John").x);
		Assert.Equal(360, Find("John").transform.eulerAngles.y);
	}

	[Fact]
	public void Jump_then_double_jump_then_nothing()
	{
		Load("Level1");
		Do("click John Jump");
		Assert.Equal(14, Velocity("John").y);
		Assert.Equal("SmallJump", Part<AudioSource>("John").lastPlayed.name);
		// At y 5 the GroundCheck is at 4.4, far above the ground's top at -0.5, so the second
		// press is an airborne jump.
		Do("move John 0 5", "wait 0.05", "click John Jump");
		Assert.Equal(12, Velocity("John").y);
		Assert.Equal("BigJump", Part<AudioSource>("John").lastPlayed.name);
		// Zeroed by hand so that a third jump would show as a nonzero y.
		Part<Rigidbody2D>("John").velocity = new Vector2(0, 0);
		Do("click John Jump");
		Assert.Equal(0, Velocity("John").y);
	}

	[Fact]
	public void Gem_adds_to_the_saved_total()
	{
		Load("Level1", 4);
		Assert.Equal("4", Part<Text>("DiamondsScore").text);
		// The gem is a trigger, so the touch reaches both objects as OnTriggerEnter2D.
		Do("touch John Gem1", "wait 0.05");
		Assert.Equal("5", Part<Text>("DiamondsScore").text);
		Assert.Equal("Coin", Part<AudioSource>("John").lastPlayed.name);
		Assert.Null(Find("Gem1"));
	}

	[Fact]
	public void Acid_loses_the_level()
	{
		Load("Level1");
		Do("touch John Acid");
		Assert.Null(Find("Controls"));
		Assert.NotNull(Find("LosingPanel"));
		Assert.Equal(0, Time.timeScale);
		Assert.Contains("Chartboost interstitial", output.ToString());
	}

	[Fact]
	public void Enemy_contact_hides_a_life_and_blinks()
	{
		Load("Level1");
		// The orc is no trigger, so the contact arrives as OnCollisionEnter2D; 0.15 s is 9 frames.
		Do("touch John Orc", "wait 0.15");
		Assert.False(Part<Image>("Life1").enabled);
		Assert.False(Part<SpriteRenderer>("John").enabled);
	}

	[Fact]
	public void Hits_are_ignored_while_blinking_and_the_third_loses()
	{
		Load("Level1");
		Do("touch John Orc", "touch John Orc");
		Assert.True(Part<Image>("Life2").enabled);
		// The 7.5 s waits outlast the blinking. At x 35 John is on the shooter's line from 32 to
		// 39, and 0.3 s gives it time to fire.
		Do("wait 7.5", "move John 35 0", "wait 0.3", "touch John ShooterBullet(Clone)");
		Assert.False(Part<Image>("Life2").enabled);
		Assert.Null(Find("LosingPanel"));
		Do("wait 7.5", "touch John Orc");
		Assert.False(Part<Image>("Life3").enabled);
		Assert.NotNull(Find("LosingPanel"));
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void Win_needs_every_enemy_gone()
	{
		Load("Level1");
		Do("touch John Gem1", "touch John Win");
		Assert.Null(Find("WinningPanel"));
		Kill("Orc");
		Kill("Shooter");
		Do("touch John Win");
		Assert.NotNull(Find("WinningPanel"));
		Assert.Null(Find("Controls"));
		Assert.Equal(1, PlayerPrefs.GetInt("Gems"));
		Assert.Equal(0, Time.timeScale);
		Assert.Contains("Chartboost interstitial", output.ToString());
	}

	[Fact]
	public void Gun_fires_at_most_five_a_second_along_johns_facing()
	{
		Load("Level1");
		// 0.1 s is 6 frames: one Blast clone shows, and 0.05 s later it is gone.
		Do("click Gun BulletStart", "wait 0.1");
		Assert.Equal(1, Count("Blast(Clone)"));
		Do("wait 0.05");
		Assert.Equal(0, Count("Blast(Clone)"));
		// Firing for about 0.95 s at up to five a second gives four or five bullets, each at 20
		// along x.
		Do("wait 0.8", "click Gun BulletStop", "wait 0.5");
		Assert.InRange(Count("Bullet(Clone)"), 4, 5);
		Assert.Equal(20, Velocity("Bullet(Clone)").x);
		Assert.Equal("Shoot", Part<AudioSource>("Gun").lastPlayed.name);
		// Holding LeftArrow turns John to 180, so the Gun's bullets fly at -20.
		Do("key LeftArrow down", "click Gun BulletStart", "wait 0.3");
		Assert.Equal(-20, Velocity("Bullet(Clone)").x);
	}

	[Fact]
	public void Every_fourth_hit_on_one_enemy_kills_it_and_a_box_stops_bullets()
	{
		Load("Level1");
		Do("click Gun BulletStart", "wait 0.15", "click Gun BulletStop");
		Do("touch Bullet(Clone) Orc", "touch Bullet(Clone) Orc", "touch Bullet(Clone) Orc", "touch Bullet(Clone) Shooter");
		Assert.NotNull(Find("Shooter"));
		Assert.NotNull(Find("Orc"));
		Do("touch Bullet(Clone) Orc");
		Assert.Null(Find("Orc"));
		Assert.NotNull(Find("Shooter"));
		Assert.Equal(0, Count("Bullet(Clone)"));
		Assert.Equal(1, Count("Blood(Clone)"));
		Do("wait 0.25");
		Assert.Equal(0, Count("Blood(Clone)"));
		Do("click Gun BulletStart", "wait 0.1", "click Gun BulletStop");
		Assert.Equal(1, Count("Bullet(Clone)"));
		Do("touch Bullet(Clone) Box");
		Assert.Equal(0, Count("Bullet(Clone)"));
		Do("click Gun BulletStart", "wait 0.1", "click Gun BulletStop", "touch Bullet(Clone) Shooter", "touch Bullet(Clone) Shooter");
		Do("click Home Reload", "wait 0.05", "click Gun BulletStart", "wait 0.1", "click Gun BulletStop", "touch Bullet(Clone) Shooter");
		Assert.NotNull(Find("Shooter"));
	}

	[Fact]
	public void Orc_walks_and_turns_at_a_wall()
	{
		Load("Level1");
		Assert.Equal(3, Velocity("Orc").x);
		// At x 28.5 the orc's sight runs from 29.1 to 29.7, which reaches into the wall's box
		// starting at 29.5; the orc turns, giving velocity -3 and scale x -1.
		Do("move Orc 28.5 0", "wait 0.1");
		Assert.Equal(-3, Velocity("Orc").x);
		Assert.Equal(-1, Find("Orc").transform.localScale.x);
	}

	[Fact]
	public void Shooter_fires_at_john_in_sight_and_its_bullets_vanish_on_a_box_or_john()
	{
		Load("Level1");
		// John at x 0 is far from the shooter's line from 39 to 32, so nothing is fired.
		Do("wait 0.5");
		Assert.Equal(0, Count("ShooterBullet(Clone)"));
		Do("move John 35 0", "wait 0.5");
		int fired = Count("ShooterBullet(Clone)");
		Assert.True(fired > 0);
		Assert.Equal(-20, Velocity("ShooterBullet(Clone)").x);
		// Touches don't step a frame, so no bullet is fired between the count and the check; the
		// Box and John touches each remove one.
		Do("touch ShooterBullet(Clone) Box", "touch ShooterBullet(Clone) John");
		Assert.Equal(fired - 2, Count("ShooterBullet(Clone)"));
	}

	[Fact]
	public void Box_fades_out_when_john_touches_it()
	{
		Load("Level1");
		Do("touch John Box", "wait 1");
		Assert.Equal(0.7f, Part<SpriteRenderer>("Box").color.a);
		Do("wait 1.3");
		Assert.Null(Find("Box"));
	}

	[Fact]
	public void Camera_follows_john_and_scales_its_background()
	{
		Application.targetFrameRate = 0;
		Load("Level1");
		Do("move John 5 2", "wait 0.05");
		Assert.Equal("(5, 2, -20)", Find("Camera").transform.position.ToString());
		Assert.Equal("(0.1, 0.178, 1)", Find("Background").transform.localScale.ToString());
		Assert.Equal(60, Application.targetFrameRate);
	}

	[Fact]
	public void Finish_pays_the_gems_and_opens_the_next_level()
	{
		// 3 gems are exactly Level1's cost: paying leaves 0, records FinishLevel1 as 1 and opens
		// Level2.
		Load("Level1", 3);
		Do("click Finish Level1");
		Assert.Equal("Level2", Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("Gems"));
		Assert.Equal(1, PlayerPrefs.GetInt("FinishLevel1"));
	}

	[Fact]
	public void Gem_gate_takes_each_levels_exact_cost_and_refuses_one_short()
	{
		for (int n = 1; n <= 20; n++)
		{
			// Costs run 3, 6, 12, 18 and 24 for levels 1 to 5, then 2n + 16: 28 for level 6 up to
			// 56 for level 20.
			int cost = n < 6 ? new[] { 3, 6, 12, 18, 24 }[n - 1] : 2 * n + 16;
			Load("Level" + n, cost - 1);
			// A click on the previous level's method, Level20 in the case of Level1, must leave
			// the scene and the gems alone.
			Do("click Finish Level" + (n == 1 ? 20 : n - 1));
			Assert.Equal("Level" + n, Application.loadedLevelName);
			Assert.Null(Find("MoreDiamonds"));
			Do("click Finish Level" + n);
			Assert.NotNull(Find("MoreDiamonds"));
			Assert.Equal(cost - 1, PlayerPrefs.GetInt("Gems"));
			Do("click Finish ExitMoreDiamonds");
			Assert.Null(Find("MoreDiamonds"));
			PlayerPrefs.SetInt("Gems", cost);
			Do("click Finish Level" + n);
			Assert.Equal(n == 20 ? "LevelSystem" : "Level" + (n + 1), Application.loadedLevelName);
			Assert.Equal(0, PlayerPrefs.GetInt("Gems"));
			Assert.Equal(n, PlayerPrefs.GetInt("FinishLevel" + n));
		}
	}

	[Fact]
	public void Next_level_button_opens_at_the_threshold_without_paying()
	{
		// 6 gems is Level2's cost, yet NextLevel opens Level3 without taking them.
		Load("Level2", 6);
		Do("click NextLevel Level2");
		Assert.Equal("Level3", Application.loadedLevelName);
		Assert.Equal(2, PlayerPrefs.GetInt("FinishLevel2"));
		Assert.Equal(6, PlayerPrefs.GetInt("Gems"));
		Load("Level3", 9);
		Do("click NextLevel Level3");
		Assert.Equal("Level3", Application.loadedLevelName);
		Assert.NotNull(Find("MoreDiamonds"));
		// Level3 costs 12, so 9 gems leave 3 missing.
		Assert.Equal("3", Part<Text>("MoreNeed").text);
	}

	[Fact]
	public void Home_returns_to_the_menu_and_reload_restarts_the_level()
	{
		Load("Level1");
		// Reload rebuilds Level1: Gem1 returns and the score reads 0 again.
		Do("touch John Gem1", "click Home Reload", "wait 0.05");
		Assert.Equal("Level1", Application.loadedLevelName);
		Assert.NotNull(Find("Gem1"));
		Assert.Equal("0", Part<Text>("DiamondsScore").text);
		Do("touch John Acid", "click Home MenuHome");
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void Hint_hides_after_four_seconds_or_at_once_with_more_than_five_gems()
	{
		Load("Level1", 5);
		// With Load's 0.1 s, the hint is still there at 3.9 s and gone at 4.1 s; with 6 gems it
		// goes at once.
		Do("wait 3.8");
		Assert.NotNull(Find("DoubleJumpText"));
		Do("wait 0.2");
		Assert.Null(Find("DoubleJumpText"));
		Load("Level1", 6);
		Assert.Null(Find("DoubleJumpText"));
	}
}
