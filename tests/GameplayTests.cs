/*
 * Drives the gameplay scene through GameplayScene.Load and GameplayScene.Step, as the example
 * program does, and checks the objects, PlayerPrefs, time, audio, screen, level-load and ad state
 * each press leaves behind. xUnit builds a new GameplayTests for every test, so the constructor's
 * reset of the static engine and ad state runs before each one. Play must come before any Step,
 * since it writes the level and control mode that Load reads. Test parallelization is off because
 * every test shares the same static PlayerPrefs, Time, Application, AudioListener, Screen and ad
 * counters.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Loads the gameplay scene with the example's loader, presses buttons and runs frames as the
/// example does, and checks the state. Each test begins from a clean engine state.
/// </summary>
public class GameplayTests
{
    /// <summary>
    /// AddComponent runs GameManager.Awake, which points GameManager.instance at this object; tests
    /// set carsno and setingchose here before Load or before a step.
    /// </summary>
    readonly GameManager manager;

    public GameplayTests()
    {
        PlayerPrefs.DeleteAll();
        // A pause leaves timeScale at 0; with 0, Frame adds 0/60 to Time.time, and coroutines
        // would never resume in later tests.
        Time.timeScale = 1;
        // Restarting the clock at 0 makes coroutine waits count from this test's first frame.
        Time.time = 0;
        AudioListener.pause = false;
        Screen.orientation = ScreenOrientation.Portrait;
        // Step clears these itself, but a request left by an earlier test would still show in
        // assertions made before the first step.
        Application.loadedLevel = -1;
        Application.loadedLevelName = null;
        // A new wrapper starts bannerShown false and interstitials at 0, which the tests count
        // exactly: one pause gives 1.
        AdsManager.Instance = new AdsManager();
        // skip_level_without_an_ad sets this false, so it is set back to true here.
        Advertisement.ready = true;
        Advertisement.shown = 0;
        manager = new GameObject("GameManager").AddComponent<GameManager>();
    }

    /// <summary>
    /// Only levelConditions and setingchose are set; coin and carsno keep whatever the test set, so
    /// set those before calling Play.
    /// </summary>
    gamecntroler Play(int level, int setingchose = 0)
    {
        PlayerPrefs.SetInt("levelConditions", level);
        manager.setingchose = setingchose;
        return GameplayScene.Load();
    }

    /// <summary>
    /// Each coordinate is rounded to three decimal places before comparing, so float noise such as
    /// 91.8199997 against 91.82 does not fail.
    /// </summary>
    static void AssertAt(float x, float y, float z, Vector3 position)
    {
        Assert.Equal(x, position.x, 3);
        Assert.Equal(y, position.y, 3);
        Assert.Equal(z, position.z, 3);
    }

    /// <summary>
    /// The three star times are compared exactly, in first, second, third order.
    /// </summary>
    static void AssertStars(float first, float second, float third, gamecntroler game)
    {
        var stars = game.timemangerobj.GetComponent<timeManager>();
        Assert.Equal(new[] { first, second, third }, new[] { stars.firstStarTime, stars.SecondStarTime, stars.ThirdStarTime });
    }

    /// <summary>Saves Level and levelConditions, sets the completion flag and calls Endfuntion.</summary>
    static void Endfuntion(gamecntroler game, int level, int levelConditions)
    {
        PlayerPrefs.SetInt("Level", level);
        PlayerPrefs.SetInt("levelConditions", levelConditions);
        // The flag is set before every call. With it set, the tests show Level going up by one
        // only when it equals levelConditions and lies from 1 to 74: 5,5 gives 6 and 74,74 gives
        // 75, but 5,3, 0,0 and 75,75 leave Level unchanged.
        game.levelscompletlist = true;
        GameplayScene.Step(game, "Endfuntion");
    }

    /// <summary>
    /// Load adds this component to rccmaincamera, so it is always there after Play.
    /// </summary>
    static EVP.VehicleCameraController Camera(gamecntroler game) => game.rccmaincamera.GetComponent<EVP.VehicleCameraController>();

    [Fact]
    public void Start_and_its_coroutine_set_up_the_level()
    {
        PlayerPrefs.SetInt("coin", 7);
        manager.carsno = 2;
        // The banner is set first so the test can see Start hide it.
        AdsManager.Instance.bannerShown = true;
        var game = Play(12);

        Assert.Equal("12", game.leveltext.text);
        Assert.Equal("7", game.coins.text);
        Assert.Same(game.Mainplayer[2], game.Main_player);
        Assert.True(game.Main_player.activeSelf);
        Assert.False(game.Main_player.GetComponent<Rigidbody>().isKinematic);
        AssertAt(91.82f, -18.68f, 0.57f, game.Main_player.transform.position);
        Assert.Equal(90f, game.Main_player.transform.rotation.eulerAngles.y);
        // Level 12 activates only levelsdata[11]; level N uses index N-1, and level 13 later uses
        // index 12.
        Assert.Equal(new[] { 11 }, Enumerable.Range(0, 75).Where(i => game.levelsdata[i].activeSelf));
        AssertStars(30, 40, 50, game);
        AssertAt(103.41f, -18.22f, 5.45f, game.trigringobj.transform.position);
        Assert.True(game.rccmaincamera.activeSelf);
        Assert.Same(game.Main_player.transform, Camera(game).target);
        Assert.Equal(6, Camera(game).smoothFollowSettings.distance);
        Assert.Equal(3, Camera(game).smoothFollowSettings.height);
        Assert.False(AdsManager.Instance.bannerShown);
        Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
    }

    [Fact]
    public void btnchoseoptn_lays_out_each_control_mode()
    {
        var game = Play(12, 2);
        GameplayScene.Step(game, "btnchoseoptn");
        Assert.True(game.btnsteering.activeSelf);
        Assert.True(game.leftbtn.activeSelf);
        Assert.False(game.steerslider.activeSelf);

        // A mode change on the manager takes effect at the next btnchoseoptn press, without a
        // reload.
        manager.setingchose = 0;
        GameplayScene.Step(game, "btnchoseoptn");
        Assert.True(game.steerslider.activeSelf);
        Assert.True(game.gasslider.activeSelf);
        Assert.False(game.leftbtn.activeSelf);
        Assert.False(game.handbrakis.activeSelf);

        manager.setingchose = 1;
        GameplayScene.Step(game, "btnchoseoptn");
        Assert.True(game.btntouch.activeSelf);
        Assert.True(game.steeringoptn.activeSelf);
        Assert.Equal(1.2f, game.steeringoptn.transform.localScale.x);
        Assert.False(game.steerslider.activeSelf);
        Assert.False(game.leftbtn.activeSelf);
    }

    [Fact]
    public void Update_shows_race_or_brake_by_the_gear_slider()
    {
        var game = Play(12, 1);
        // The step's frame runs Update, which applies the slider value: at 0 race and drive show,
        // at 1 brake and reverse show.
        GameplayScene.Step(game, "slidervalget=0");
        Assert.True(game.racebtn.activeSelf);
        Assert.True(game.imrdrive.activeSelf);
        Assert.False(game.imgreverse.activeSelf);
        Assert.False(game.brakebtn.activeSelf);

        GameplayScene.Step(game, "slidervalget=1");
        Assert.False(game.racebtn.activeSelf);
        Assert.Equal(0, game.racebtn.transform.localScale.x);
        Assert.True(game.imgreverse.activeSelf);
        Assert.True(game.brakebtn.activeSelf);
        Assert.Equal(0.8f, game.brakebtn.transform.localScale.x);
    }

    [Fact]
    public void btnpause_stops_the_game()
    {
        var game = Play(12, 2);
        // Pausing shows one interstitial and the banner, makes the car kinematic, pauses audio and
        // sets timeScale to 0.
        GameplayScene.Step(game, "btnpause");
        Assert.Equal(1, AdsManager.Instance.interstitials);
        Assert.True(AdsManager.Instance.bannerShown);
        Assert.False(game.pausebtn.activeSelf);
        Assert.False(game.leftbtn.activeSelf);
        Assert.True(game.Main_player.GetComponent<Rigidbody>().isKinematic);
        Assert.True(AudioListener.pause);
        Assert.Equal(0, Time.timeScale);
        Assert.True(game.pausedialog.activeSelf);
    }

    [Fact]
    public void resume_game_undoes_the_pause()
    {
        var game = Play(12, 2);
        GameplayScene.Step(game, "btnpause");
        GameplayScene.Step(game, "resume_game");
        Assert.False(AdsManager.Instance.bannerShown);
        Assert.False(game.Main_player.GetComponent<Rigidbody>().isKinematic);
        Assert.False(AudioListener.pause);
        Assert.Equal(1, Time.timeScale);
        Assert.False(game.pausedialog.activeSelf);
        Assert.True(game.pausebtn.activeSelf);
        Assert.True(game.leftbtn.activeSelf);
    }

    [Fact]
    public void camposition_toggles_the_high_view()
    {
        var game = Play(12);
        // Each press swaps between 5/12 and the 6/3 that Start set.
        GameplayScene.Step(game, "camposition");
        Assert.Equal(5, Camera(game).smoothFollowSettings.distance);
        Assert.Equal(12, Camera(game).smoothFollowSettings.height);
        GameplayScene.Step(game, "camposition");
        Assert.Equal(6, Camera(game).smoothFollowSettings.distance);
        Assert.Equal(3, Camera(game).smoothFollowSettings.height);
    }

    [Fact]
    public void heightcam_follows_the_height_slider()
    {
        var game = Play(12);
        // The slider is set first, because heightcam reads its value when pressed; 0.5 gives
        // height 6.5 and distance 3.5.
        GameplayScene.Step(game, "heightcamera=0.5");
        GameplayScene.Step(game, "heightcam");
        Assert.Equal(6.5f, Camera(game).smoothFollowSettings.height, 4);
        Assert.Equal(3.5f, Camera(game).smoothFollowSettings.distance, 4);
    }

    [Fact]
    public void camera_swaps_the_button_and_the_height_slider()
    {
        var game = Play(12);
        GameplayScene.Step(game, "camera");
        Assert.True(game.camslider.activeSelf);
        Assert.False(game.camobjis.activeSelf);
        GameplayScene.Step(game, "camera");
        Assert.False(game.camslider.activeSelf);
        Assert.True(game.camobjis.activeSelf);
    }

    [Fact]
    public void Pointer_up_releases_steer_and_gas()
    {
        var game = Play(12, 1);
        GameplayScene.Step(game, "steer=0.7");
        GameplayScene.Step(game, "gascontrols=0.4");
        GameplayScene.Step(game, "steerpointerup");
        GameplayScene.Step(game, "gaspointerup");
        Assert.Equal(0, game.steer.value);
        Assert.Equal(0, game.gascontrols.value);
    }

    [Fact]
    public void steering_slider_and_butons_resume_and_store_the_mode()
    {
        var game = Play(12, 2);
        // The game is paused first to check that each mode button also resumes: timeScale goes
        // back to 1 and the dialog closes.
        GameplayScene.Step(game, "btnpause");
        GameplayScene.Step(game, "steering");
        Assert.Equal(1, Time.timeScale);
        Assert.False(game.pausedialog.activeSelf);
        Assert.True(game.steeringoptn.activeSelf);
        Assert.False(game.leftbtn.activeSelf);
        // Each mode button stores its mode on the manager: steering 1, slider 0, butons 2.
        Assert.Equal(1, manager.setingchose);

        GameplayScene.Step(game, "slider");
        Assert.True(game.steerslider.activeSelf);
        Assert.False(game.steeringoptn.activeSelf);
        Assert.False(game.handbrakis.activeSelf);
        Assert.Equal(0, manager.setingchose);

        GameplayScene.Step(game, "butons");
        Assert.True(game.leftbtn.activeSelf);
        Assert.False(game.steerslider.activeSelf);
        Assert.Equal(2, manager.setingchose);
    }

    [Fact]
    public void btnmainmenu_leaves_for_the_main_menu()
    {
        var game = Play(12);
        GameplayScene.Step(game, "btnpause");
        GameplayScene.Step(game, "btnmainmenu");
        Assert.Equal("Main_Menu", Application.loadedLevelName);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(12, PlayerPrefs.GetInt("levelConditions"));
        // Two interstitials: one from btnpause and one from btnmainmenu.
        Assert.Equal(2, AdsManager.Instance.interstitials);
    }

    [Fact]
    public void next_level_unlocks_and_loads_the_following_level()
    {
        PlayerPrefs.SetInt("Level", 12);
        var game = Play(12);
        GameplayScene.Step(game, "next_level");
        Assert.Equal(13, PlayerPrefs.GetInt("Level"));
        Assert.Equal(13, PlayerPrefs.GetInt("levelConditions"));
        // The step only records build index 3, so the test loads the scene again, as the example
        // does, to see level 13 set up.
        Assert.Equal(3, Application.loadedLevel);
        game = GameplayScene.Load();
        Assert.Equal("13", game.leveltext.text);
        Assert.True(game.levelsdata[12].activeSelf);
    }

    [Fact]
    public void skip_level_with_an_ad_unlocks_and_loads_the_next_level()
    {
        PlayerPrefs.SetInt("Level", 7);
        var game = Play(7);
        // With an ad ready, one ad is shown, Level and levelConditions go from 7 to 8, and build
        // index 3 is requested.
        GameplayScene.Step(game, "skip_level");
        Assert.Equal(1, Advertisement.shown);
        Assert.Equal(8, PlayerPrefs.GetInt("Level"));
        Assert.Equal(8, PlayerPrefs.GetInt("levelConditions"));
        Assert.Equal(3, Application.loadedLevel);
    }

    [Fact]
    public void replay_game_reloads_the_same_level()
    {
        var game = Play(12);
        GameplayScene.Step(game, "btnpause");
        GameplayScene.Step(game, "replay_game");
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(12, PlayerPrefs.GetInt("levelConditions"));
        Assert.Equal(3, Application.loadedLevel);
    }

    [Fact]
    public void Endfuntion_unlocks_the_next_level()
    {
        var game = Play(5);
        Endfuntion(game, 5, 5);
        Assert.Equal(6, PlayerPrefs.GetInt("Level"));

        Endfuntion(game, 74, 74);
        Assert.Equal(75, PlayerPrefs.GetInt("Level"));
    }

    [Fact]
    public void Levels_pick_their_objects_star_times_and_markers()
    {
        var game = Play(0);
        Assert.DoesNotContain(game.levelsdata, level => level.activeSelf);
        AssertStars(0, 0, 0, game);
        AssertAt(-4, 0, 0, game.Main_player.transform.position);

        // Every Play builds new objects, so a marker left at the origin keeps the default position
        // of a new Transform; the level did not place it there.
        game = Play(55);
        AssertStars(50, 110, 120, game);
        AssertAt(90.5f, -18.22f, 0.2f, game.trigringobj.transform.position);
        AssertAt(0, 0, 0, game.trigringobj2.transform.position);

        game = Play(56);
        AssertAt(105.88f, -18.22f, 16.95f, game.trigringobj2.transform.position);
        AssertAt(0, 0, 0, game.trigringobj.transform.position);
    }

    [Fact]
    public void Controls_after_the_start_follow_the_mode_and_Update_waits()
    {
        var game = Play(12, 0);
        Assert.True(game.steerslider.activeSelf);
        Assert.False(game.racebtn.activeSelf);
        // In slider mode (0), the gear slider at 1 shows neither brake nor reverse.
        GameplayScene.Step(game, "slidervalget=1");
        Assert.False(game.brakebtn.activeSelf);
        Assert.False(game.imgreverse.activeSelf);

        game = Play(12, 1);
        Assert.Equal(1.2f, game.steeringoptn.transform.localScale.x);
        Assert.False(game.leftbtn.activeSelf);
        Assert.False(game.steerslider.activeSelf);

        game = Play(12, 2);
        Assert.True(game.leftbtn.activeSelf);
        Assert.Equal(0, game.steeringoptn.transform.localScale.x);

        // With timeScale 0 before the load, Time.time never grows, and ResumeCoroutines needs
        // Time.time to pass the moment a coroutine yielded, so Start's coroutine stays held. The
        // camera stays inactive and Update shows neither race nor brake.
        Time.timeScale = 0;
        game = Play(12, 1);
        GameplayScene.Step(game, "slidervalget=1");
        Assert.False(game.rccmaincamera.activeSelf);
        Assert.False(game.brakebtn.activeSelf);
        Assert.False(game.racebtn.activeSelf);
    }

    [Fact]
    public void btnpause_acts_once_until_resumed()
    {
        var game = Play(12);
        GameplayScene.Step(game, "btnpause");
        // A second press while paused adds no interstitial; after resume_game, a new pause adds
        // one.
        GameplayScene.Step(game, "btnpause");
        Assert.Equal(1, AdsManager.Instance.interstitials);
        GameplayScene.Step(game, "resume_game");
        GameplayScene.Step(game, "btnpause");
        Assert.Equal(2, AdsManager.Instance.interstitials);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void Endfuntion_leaves_Level_alone_otherwise()
    {
        var game = Play(3);
        Endfuntion(game, 5, 3);
        Assert.Equal(5, PlayerPrefs.GetInt("Level"));

        foreach (var level in new[] { 0, 75 })
        {
            Endfuntion(game, level, level);
            Assert.Equal(level, PlayerPrefs.GetInt("Level"));
        }

        Endfuntion(game, 5, 5);
        PlayerPrefs.SetInt("levelConditions", 6);
        // Stepping directly does not set levelscompletlist again, and Level stays 6 even though
        // Level and levelConditions are both 6.
        GameplayScene.Step(game, "Endfuntion");
        Assert.Equal(6, PlayerPrefs.GetInt("Level"));
    }

    [Fact]
    public void skip_level_without_an_ad_does_nothing()
    {
        PlayerPrefs.SetInt("Level", 7);
        var game = Play(7);
        Advertisement.ready = false;
        // With no ad ready, nothing is shown, both prefs stay at 7, and loadedLevel keeps the -1
        // that Step set.
        GameplayScene.Step(game, "skip_level");
        Assert.Equal(0, Advertisement.shown);
        Assert.Equal(7, PlayerPrefs.GetInt("Level"));
        Assert.Equal(7, PlayerPrefs.GetInt("levelConditions"));
        Assert.Equal(-1, Application.loadedLevel);
    }
}
