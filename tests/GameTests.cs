/*
 * Runs each case through Program: sets the saved level and plane, loads the scene, plays the
 * space-separated commands one frame each, and searches the last status line for the expected
 * regular expression, so ".*" skips fields between.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    [Theory]
    [InlineData(3, 2, "none", "level 3 skin 2 time 1 volume 1 pause False controls True")]
    [InlineData(9, 0, "none", "level 0 skin 0")]
    [InlineData(3, 2, "Pause", "time 0 volume 0 pause True controls False .*ads 1")]
    [InlineData(3, 2, "Pause Resume", "time 1 volume 1 pause False controls True")]
    [InlineData(3, 2, "checkpoint crash Restart", "checkpoints 0 GameOverbool False LevelCompbool False ads 0 scene 2")]
    [InlineData(3, 2, "Next", "scene MainMenu Main_Int 1")]
    [InlineData(3, 2, "Next Menu", "scene MainMenu Main_Int 0")]
    [InlineData(3, 2, "checkpoint checkpoint", "checkpoints 2 .*LevelCompbool False ads 0")]
    [InlineData(3, 2, "checkpoint checkpoint checkpoint none", "LevelCompbool True ads 1")]
    [InlineData(3, 2, "crash crash", "GameOverbool True .*ads 1")]
    public void PlaysTheLevel(int level, int plane, string commands, string expected)
    {
        PlayerPrefs.SetInt("Level", level);
        PlayerPrefs.SetInt("Plane", plane);
        // Set to 0 before Load, so a reported 1 shows the scripts set them.
        Time.timeScale = 0;
        AudioListener.volume = 0;
        Program.Load();
        string state = null;
        // "none" matches no command in Play, so it only runs one more frame.
        foreach (var command in commands.Split(' '))
        {
            state = Program.Play(command);
        }
        Assert.Matches(expected, state);
    }
}
