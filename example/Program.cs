// Does the engine's part for gamecntroler, and no more: it sets PlayerPrefs and the GameManager as
// the main menu leaves them, loads the gameplay scene, presses buttons and sets sliders by name,
// runs a frame after each step, and prints the state after the load and after each step.
// Arguments: levelConditions=N, Level=N and coin=N go to PlayerPrefs, carsno=N and setingchose=N to
// the GameManager; every other argument is a step: a public gamecntroler method name presses its
// button, NAME=VALUE sets the value of the Slider field NAME.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var manager = new GameObject("GameManager").AddComponent<GameManager>();
var steps = new List<string>();
foreach (var arg in args)
{
    var parts = arg.Split('=');
    if (parts[0] == "carsno") manager.carsno = int.Parse(parts[1]);
    else if (parts[0] == "setingchose") manager.setingchose = int.Parse(parts[1]);
    else if (parts[0] is "levelConditions" or "Level" or "coin") PlayerPrefs.SetInt(parts[0], int.Parse(parts[1]));
    else steps.Add(arg);
}
var game = GameplayScene.Load();
Console.WriteLine("loaded the gameplay scene\n" + GameplayScene.State(game));
foreach (var step in steps)
{
    GameplayScene.Step(game, step);
    Console.WriteLine("> " + step);
    if (Application.loadedLevelName != null)
    {
        Console.WriteLine("loaded " + Application.loadedLevelName + ", so the example ends");
        return;
    }
    if (Application.loadedLevel == 3)
    {
        game = GameplayScene.Load();
        Console.WriteLine("loaded the gameplay scene again");
    }
    Console.WriteLine(GameplayScene.State(game));
}

/// <summary>
/// The gameplay scene (build index 3) as the engine loads and runs it: its objects in gamecntroler's
/// public fields, Start, then Update and the coroutines once a frame.
/// </summary>
public static class GameplayScene
{
    /// <summary>
    /// New objects for the fields, as the scene holds them (dialogs, level objects, cars and the
    /// camera inactive), then Start and one frame.
    /// </summary>
    public static gamecntroler Load()
    {
        var game = new GameObject("gamecntroler").AddComponent<gamecntroler>();
        string[] inactive = { "pausedialog", "gameoverdialog", "levlecompletedialog", "levleallgamecomplet", "timeoverdialog", "rateusdilog", "rccmaincamera" };
        foreach (var field in Fields)
        {
            if (field.FieldType == typeof(GameObject))
                field.SetValue(game, Make(field.Name, !inactive.Contains(field.Name)));
            else if (field.FieldType == typeof(Slider))
                field.SetValue(game, new GameObject(field.Name).AddComponent<Slider>());
            else if (field.FieldType == typeof(Text))
                field.SetValue(game, new GameObject(field.Name).AddComponent<Text>());
        }
        game.levelsdata = Enumerable.Range(1, 75).Select(level => Make("level " + level, false)).ToArray();
        game.Mainplayer = Enumerable.Range(0, 3).Select(car => Make("car " + car, false)).ToArray();
        foreach (var car in game.Mainplayer) car.AddComponent<Rigidbody>();
        game.timemangerobj.AddComponent<timeManager>();
        game.rccmaincamera.AddComponent<EVP.VehicleCameraController>();
        game.SendMessage("Start");
        Frame(game);
        return game;
    }

    static readonly FieldInfo[] Fields = typeof(gamecntroler).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

    static GameObject Make(string name, bool active)
    {
        var made = new GameObject(name);
        made.SetActive(active);
        return made;
    }

    /// <summary>One frame: time moves on by a sixtieth of a second times Time.timeScale.</summary>
    public static void Frame(gamecntroler game)
    {
        Time.time += Time.timeScale / 60f;
        game.SendMessage("Update");
        game.ResumeCoroutines();
    }

    /// <summary>Presses a button (a method name) or sets a slider (NAME=VALUE), then runs a frame.</summary>
    public static void Step(gamecntroler game, string step)
    {
        Application.loadedLevel = -1;
        Application.loadedLevelName = null;
        var parts = step.Split('=');
        if (parts.Length == 2)
            ((Slider)typeof(gamecntroler).GetField(parts[0]).GetValue(game)).value = float.Parse(parts[1], CultureInfo.InvariantCulture);
        else
            typeof(gamecntroler).GetMethod(step).Invoke(game, null);
        Frame(game);
    }

    /// <summary>The state that the jobs change, a line a part.</summary>
    public static string State(gamecntroler game)
    {
        var car = game.Main_player;
        var stars = game.timemangerobj.GetComponent<timeManager>();
        var camera = game.rccmaincamera.GetComponent<EVP.VehicleCameraController>();
        var printed = new[] { car, game.trigringobj, game.trigringobj2, game.rccmaincamera };
        var others = Fields.Where(field => field.FieldType == typeof(GameObject))
            .Select(field => (GameObject)field.GetValue(game)).Where(other => other.activeSelf && !printed.Contains(other));
        return string.Join("\n",
            $"  level {game.leveltext.text}, coins {game.coins.text}",
            $"  car Mainplayer[{Array.IndexOf(game.Mainplayer, car)}] active {car.activeSelf}, at {car.transform.position}, rotation {car.transform.rotation.eulerAngles}, kinematic {car.GetComponent<Rigidbody>().isKinematic}",
            $"  level objects active: {string.Join(", ", Enumerable.Range(0, 75).Where(i => game.levelsdata[i].activeSelf).Select(i => $"levelsdata[{i}]"))}",
            $"  star times {stars.firstStarTime}/{stars.SecondStarTime}/{stars.ThirdStarTime}",
            $"  trigringobj at {game.trigringobj.transform.position}, trigringobj2 at {game.trigringobj2.transform.position}",
            $"  camera active {game.rccmaincamera.activeSelf}, target {camera.target?.name}, distance {camera.smoothFollowSettings.distance}, height {camera.smoothFollowSettings.height}, enabled {camera.enabled}",
            $"  other objects active: {string.Join(", ", others.Select(other => $"{other.name} {other.transform.localScale}"))}",
            $"  sliders steer {game.steer.value}, gascontrols {game.gascontrols.value}, heightcamera {game.heightcamera.value}, slidervalget {game.slidervalget.value}",
            $"  Time.timeScale {Time.timeScale}, AudioListener.pause {AudioListener.pause}, Screen.orientation {Screen.orientation}",
            $"  PlayerPrefs levelConditions {PlayerPrefs.GetInt("levelConditions")}, Level {PlayerPrefs.GetInt("Level")}, coin {PlayerPrefs.GetInt("coin")}",
            $"  level loaded by the step: {Application.loadedLevelName ?? (Application.loadedLevel >= 0 ? "build index " + Application.loadedLevel : "none")}",
            $"  banner shown {AdsManager.Instance.bannerShown}, interstitials {AdsManager.Instance.interstitials}, ads shown {Advertisement.shown}");
    }
}
