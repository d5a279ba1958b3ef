// GameManager: the save restored at launch, the ball refill, the ball in play, AddBall.
using UnityEngine;
using Xunit;

namespace Tests
{
    public class GameManagerTests
    {
        [Fact]
        public void Job1_LaunchRestoresBallsGoldAndIslandLevel()
        {
            // A timeover of Play.Now means no time away, so the 7 balls stay as saved. Island
            // level 1 shows 1000 on reward_4_txt.
            Play.Load(("ballnum", 7), ("goldennum", 300), ("cooltime", 120), ("timeover", Play.Now), ("island_level", 1));

            Assert.Equal("7 / 50", Play.Balls);
            Assert.Equal("300", Play.Gold);
            Assert.Equal("1000", Play.Text("Canvas/reward_4_txt"));
        }

        [Fact]
        public void Job2_CountdownGivesABallAndIsSavedEachSecond()
        {
            // Each test that counts whole seconds calls Play.AtSecondStart before Play.Load.
            Play.AtSecondStart();
            var game = Play.Load(("ballnum", 7), ("cooltime", 2));
            Assert.Equal("00:02", Play.Text("Canvas/cooltime_txt"));

            game.Do("wait 1");
            Assert.Equal("00:01", Play.Text("Canvas/cooltime_txt"));
            // The remaining countdown is saved each second: 2, then 1.
            Assert.Equal(1, PlayerPrefs.GetInt("cooltime"));
            Assert.Equal("7 / 50", Play.Balls);

            game.Do("wait 1");
            Assert.Equal("8 / 50", Play.Balls);
            // When the countdown reaches 0 it gives the ball (7 → 8), and the saved countdown
            // restarts at 300.
            Assert.Equal(300, PlayerPrefs.GetInt("cooltime"));
        }

        [Fact]
        public void TheCountdownGoesOnWhenABallIsSpentFromAFullStock()
        {
            Play.AtSecondStart();
            // 49 is below the cap of 50, so the countdown runs, and when it ends 2 s later the
            // stock reaches 50.
            var game = Play.Load(("ballnum", 49), ("cooltime", 2));
            Assert.Equal("49 / 50", Play.Balls);

            game.Do("wait 2");
            Assert.Equal("50 / 50", Play.Balls);
        }

        [Fact]
        public void Job3_ABallComesIntoPlayAtTheLauncherFromStock()
        {
            Play.Load(("ballnum", 3));

            Assert.Equal(new Vector3(2.44f, -3.3f, 0), Play.Find("ball(Clone)").transform.position);
            // Putting a ball in play takes nothing from the saved count. The stock drops only when
            // the ball is removed (see the next test).
            Assert.Equal(3, PlayerPrefs.GetInt("ballnum"));
        }

        [Fact]
        public void Job10_ABallSeenThenOutOfViewIsRemovedAndTheNextComes()
        {
            var game = Play.Load(("ballnum", 3));
            GameObject first = Play.Find("ball(Clone)");

            // While the ball is in view it stays, as the same object.
            game.Do("seen ball(Clone) yes", "wait 0.1");
            Assert.Same(first, Play.Find("ball(Clone)"));

            game.Do("seen ball(Clone) no", "wait 0.1");
            // Out of view, the ball is removed. A new clone takes its place, and the stock goes
            // from 3 to 2.
            Assert.NotSame(first, Play.Find("ball(Clone)"));
            Assert.NotNull(Play.Find("ball(Clone)"));
            Assert.Equal("2 / 50", Play.Balls);
        }

        [Fact]
        public void Job15_AddBallGivesTen()
        {
            var game = Play.Load(("ballnum", 7));

            game.Do("click Canvas/AddBall");

            Assert.Equal("17 / 50", Play.Balls);
            // 7 + 10 = 17, saved at once.
            Assert.Equal(17, PlayerPrefs.GetInt("ballnum"));
        }

        [Fact]
        public void TimeAwayGivesABallPer300SecondsAndKeepsTheRest()
        {
            Play.AtSecondStart();
            // 650 s away with 100 s left: the first 100 s give a ball and the next 300 s another.
            // The last 250 s leave 300 − 250 = 50 on the new countdown. Balls 7 + 2 = 9, timer
            // "00:50".
            Play.Load(("ballnum", 7), ("cooltime", 100), ("timeover", Play.Now - 650));

            Assert.Equal("9 / 50", Play.Balls);
            Assert.Equal("00:50", Play.Text("Canvas/cooltime_txt"));
        }

        [Fact]
        public void ACountdownRunOutWhileAwayWrapsAndGivesOneMoreBall()
        {
            Play.AtSecondStart();
            // 50 s away with 40 s left: at 40 s a ball comes (7 → 8). The other 10 s run into a
            // fresh 300, which leaves 290 s, shown as "04:50".
            Play.Load(("ballnum", 7), ("cooltime", 40), ("timeover", Play.Now - 50));

            Assert.Equal("8 / 50", Play.Balls);
            Assert.Equal("04:50", Play.Text("Canvas/cooltime_txt"));
        }

        [Fact]
        public void RefillAndAddBallStopAt50ButSetBallDoesNot()
        {
            var game = Play.Load(("ballnum", 48), ("timeover", Play.Now - 3000));
            Assert.Equal("49 / 50", Play.Balls);

            // AddBall's ten are cut to the cap: 49 → 50.
            game.Do("click Canvas/AddBall");
            Assert.Equal("50 / 50", Play.Balls);

            // SetBall(5) adds past the cap: 50 + 5 = 55.
            GameManager.Instance.SetBall(5);
            Assert.Equal("55 / 50", Play.Balls);
        }

        [Fact]
        public void ResumeCountsTimeAwayLikeALaunch()
        {
            Play.AtSecondStart();
            var game = Play.Load(("ballnum", 7));
            // The save is rewritten while paused, as if the pause had begun 650 s ago with 100 s
            // left. Resume should then give the same 9 balls and "00:50" as the launch case above.
            game.Do("pause");
            PlayerPrefs.SetInt("timeover", Play.Now - 650);
            PlayerPrefs.SetInt("cooltime", 100);

            game.Do("resume");

            Assert.Equal("9 / 50", Play.Balls);
            Assert.Equal("00:50", Play.Text("Canvas/cooltime_txt"));
        }
    }
}
