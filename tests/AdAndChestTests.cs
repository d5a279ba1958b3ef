// The rewarded ads and the reward chest of a finished island.
using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class AdAndChestTests
    {
        /// <summary>
        /// The reward-chest panel; every chest button path in these tests is built from it.
        /// </summary>
        const string Chest = "Canvas/new_island_reward_UI";

        /// <summary>
        /// Out of balls, with the warning and its ad button shown.
        /// </summary>
        static Game OutOfBalls()
        {
            // No balls are saved. The two "seen" steps show the ball on the table and then take it
            // out of view, which removes it (see GameManagerTests). With nothing left, the click
            // on shoot opens the warning.
            var game = Play.Load(("ballnum", 0));
            game.Do("seen ball(Clone) yes", "seen ball(Clone) no", "wait 0.1", "click Canvas/shoot", "wait 0.05");
            return game;
        }

        /// <summary>
        /// Island 1 finished and passed: the chest for level 2, opened.
        /// </summary>
        static Game OpenChest()
        {
            // All five planets of island 1 are at level 5, with 10 balls. The clicks open the
            // island, pass its finish panel through next to reach the chest, and open the box.
            var game = Play.Load(("1_1", 5), ("1_2", 5), ("1_3", 5), ("1_4", 5), ("1_5", 5), ("ballnum", 10));
            game.Do("click Canvas/island", "wait 0.05", "click Canvas/island_finish_UI/next", "wait 0.05", $"click {Chest}/box_shake/box_btn");
            return game;
        }

        [Fact]
        public void Job6_AFinishedAdGivesFiveBallsAndHidesItsButton()
        {
            var game = OutOfBalls();
            Assert.True(Play.Shown("Canvas/Warning_pinball_over/ads"));

            // The ad's outcome is set before the click that asks for the ad.
            game.Do("ad finished", "click Canvas/Warning_pinball_over/ads");

            // From the 0 balls of OutOfBalls, the finished ad gives 0 + 5.
            Assert.Equal("5 / 50", Play.Balls);
            Assert.False(Play.Shown("Canvas/Warning_pinball_over/ads"));
        }

        [Theory]
        [InlineData("skipped", "The ad was skipped before reaching the end.")]
        [InlineData("failed", "The ad failed to be shown.")]
        public void AnAdNotFinishedPaysNoBallsAndWarns(string outcome, string warning)
        {
            var game = OutOfBalls();

            game.Do("ad " + outcome, "click Canvas/Warning_pinball_over/ads");

            // The stock stays at 0.
            Assert.Equal("0 / 50", Play.Balls);
            Assert.Equal(warning, Play.Text("Canvas/Warning_UI/Warning_txt"));
        }

        [Fact]
        public void Job13_TheChestShowsTheLevelsGoldAndTakingItPays20BallsAndTheGold()
        {
            var game = OpenChest();
            // The chest of level 2 shows 2000 gold.
            Assert.Equal("2000", Play.Text(Chest + "/box_open/gold_reward_txt"));
            Assert.True(Play.Playing(Chest + "/box_open"));

            game.Do($"click {Chest}/box_open/get_reward");

            // The 10 saved balls plus the chest's 20 make 30. No gold was saved, so the balance is
            // exactly the chest's 2000.
            Assert.Equal("30 / 50", Play.Balls);
            Assert.Equal("2000", Play.Gold);
            Assert.False(Play.Shown(Chest));
        }

        [Fact]
        public void AFinishedChestAdPaysTwiceTheGold()
        {
            var game = OpenChest();

            game.Do("wait 0.05", "ad finished", $"click {Chest}/box_open/ads_button");

            Assert.Equal("30 / 50", Play.Balls);
            // The ad doubles the chest's gold: 2 × 2000 = 4000. The balls still rise by the plain
            // 20.
            Assert.Equal("4000", Play.Gold);
            Assert.False(Play.Shown(Chest));
        }

        [Theory]
        [InlineData("skipped", "The ad was skipped before reaching the end.")]
        [InlineData("failed", "The ad failed to be shown.")]
        public void AChestAdNotFinishedPaysNothingAndWarns(string outcome, string warning)
        {
            var game = OpenChest();

            game.Do("wait 0.05", "ad " + outcome, $"click {Chest}/box_open/ads_button");

            // Nothing is paid: the balls stay at the 10 saved and the gold at 0. The chest stays
            // shown, so it can still be taken.
            Assert.Equal("10 / 50", Play.Balls);
            Assert.Equal("0", Play.Gold);
            Assert.Equal(warning, Play.Text("Canvas/Warning_UI/Warning_txt"));
            Assert.True(Play.Shown(Chest));
        }
    }
}
