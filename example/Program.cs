// Plays the engine's part: lays out the scene, runs Start, then one frame a command.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityStandardAssets.Vehicles.Aeroplane;

public static class Program
{
    static GameManager Game;
    static Collider Checkpoint;

    public static void Load()
    {
        // Clears the shared scene list first, because each new GameObject adds itself to it; a
        // reload after a restart would otherwise keep sending Start and Update to the old objects
        // too.
        GameObject.Scene.Clear();
        new GameObject().AddComponent<GoogleMobileAdsScript>();
        // Tagged collider that the checkpoint command hands to the plane's OnTriggerEnter.
        Checkpoint = new GameObject { tag = "Warning" }.AddComponent<Collider>();
        Game = new GameObject().AddComponent<GameManager>();
        Game.PausePanel = new GameObject();
        Game.AeroplaneControls = new GameObject();
        Game.Levels = Enumerable.Range(0, 8).Select(i => new GameObject()).ToArray();
        // Every level and the controls begin inactive, so whatever the status line reports as
        // active was switched on by the scripts.
        foreach (var o in Game.Levels.Append(Game.AeroplaneControls))
        {
            o.SetActive(false);
        }
        Game.Boeing = new GameObject();
        Game.Boeing.AddComponent<MeshRenderer>();
        // AeroplaneController.Update sets LevelCompbool once CheckpointsCompleted reaches this
        // count of three.
        Game.Boeing.AddComponent<AeroplaneController>().CheckpointsToComplete = 3;
        Game.Boeing.AddComponent<ForCheckpoints>();
        Game.FirstTexture = new Texture();
        Game.SecondTexture = new Texture();
        foreach (var o in GameObject.Scene)
        {
            o.SendMessage("Start", null);
        }
    }

    public static string Play(string command)
    {
        // Cleared each command so the status shows only a scene request made during this frame.
        SceneManager.Requested = null;
        if (command == "checkpoint")
        {
            Game.Boeing.SendMessage("OnTriggerEnter", Checkpoint);
        }
        else if (command == "crash")
        {
            Game.Boeing.SendMessage("OnCollisionEnter", new Collision());
        }
        else if (new[] { "Pause", "Resume", "Restart", "Menu", "Next" }.Contains(command))
        {
            Game.gameObject.SendMessage(command, null);
        }
        foreach (var o in GameObject.Scene)
        {
            o.SendMessage("Update", null);
        }
        // Requested holds a boxed value, so Equals compares by value: LoadScene(2) stores a boxed
        // 2 and the scene is rebuilt, while a scene name such as MainMenu leaves it as is.
        if (Equals(SceneManager.Requested, 2))
        {
            Load();
        }

        var texture = Game.Boeing.GetComponent<MeshRenderer>().materials[0].mainTexture;
        // Skin comes from which texture reference the first material holds; 0 when it is neither.
        int skin = texture == Game.FirstTexture ? 1 : texture == Game.SecondTexture ? 2 : 0;
        // FindIndex gives -1 when no level is active, so the level field reads 0, as with a saved
        // level of 9 in the tests.
        return $"level {Array.FindIndex(Game.Levels, l => l.activeSelf) + 1} skin {skin} time {Time.timeScale} volume {AudioListener.volume}"
            + $" pause {Game.PausePanel.activeSelf} controls {Game.AeroplaneControls.activeSelf} checkpoints {Game.Boeing.GetComponent<AeroplaneController>().CheckpointsCompleted}"
            + $" GameOverbool {AeroplaneController.GameOverbool} LevelCompbool {AeroplaneController.LevelCompbool}"
            + $" ads {GoogleMobileAdsScript.Instance.AdsShown} scene {SceneManager.Requested} Main_Int {GameManager.Main_Int}";
    }

    public static void Main(string[] args)
    {
        // Level and plane are saved before Load so they are in place when Start is sent.
        PlayerPrefs.SetInt("Level", int.Parse(args[0]));
        PlayerPrefs.SetInt("Plane", int.Parse(args[1]));
        Load();
        string command;
        while ((command = Console.ReadLine()) != null)
        {
            Console.WriteLine(Play(command));
        }
    }
}
