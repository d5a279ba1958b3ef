// Loads the host's scene for a test, after resetting the save and the scripts' static state, and
// reads what the scripts show. Tests run one at a time: the scripts share static state.
using System;
using System.Threading;
using Host;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class Play
    {
        /// <summary>
        /// Seconds since the epoch, counted as GameManager counts them for "timeover".
        /// </summary>
        public static int Now => Convert.ToInt32((DateTime.Now - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1))).TotalSeconds);

        /// <summary>
        /// The save holds the test's values over a player who left at this second with a full
        /// countdown (timeover now, cooltime 300), so no refill comes unless the test says so.
        /// </summary>
        public static Game Load(params (string key, int value)[] save)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("timeover", Now);
            PlayerPrefs.SetInt("cooltime", 300);
            foreach ((string key, int value) in save) PlayerPrefs.SetInt(key, value);
            GameManager.build_effect_mode = 0;
            shoot.m_shoot = false;
            shoot.m_pinball = null;
            boxlight.m_shine = 0;
            Advertisement.nextResult = ShowResult.Finished;
            Game game = new Game();
            Assert.DoesNotContain("Exception", game.Load());
            return game;
        }

        /// <summary>
        /// Waits for the start of a wall-clock second, so that loading does not cross into the next
        /// one when a test reads the countdown.
        /// </summary>
        public static void AtSecondStart()
        {
            while (DateTime.Now.Millisecond > 200) Thread.Sleep(10);
        }

        /// <summary>
        /// Runs commands as a player types them; none may be refused or end in a script's exception.
        /// </summary>
        public static string Do(this Game game, params string[] commands)
        {
            string printed = "";
            foreach (string command in commands)
            {
                string output = game.Run(command);
                Assert.DoesNotMatch("(?m)^(no active|usage|unknown command)|is not interactable|Exception", output);
                printed += output;
            }
            return printed;
        }

        /// <summary>
        /// Runs frames of 0.05 s until the condition holds; returns the game time it took.
        /// </summary>
        public static float WaitUntil(this Game game, Func<bool> condition, float limit)
        {
            float waited = 0;
            while (!condition())
            {
                Assert.True(waited < limit, "still waiting after " + limit + " s");
                game.Do("wait 0.05");
                waited += 0.05f;
            }
            return waited;
        }

        public static GameObject Find(string path) => GameObject.Find(path);
        public static bool Shown(string path) => GameObject.Find(path) != null;
        public static string Text(string path) => GameObject.Find(path).GetComponent<Text>().text;
        public static bool Playing(string path) => GameObject.Find(path).GetComponent<AudioSource>().isPlaying;
        public static string Balls => Text("Canvas/ball_txt");
        public static string Gold => Text("Canvas/golden_txt");
    }
}
