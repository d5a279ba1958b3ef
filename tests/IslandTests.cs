// The three islands: building planets, finishing an island, clearing the saved levels.
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class IslandTests
    {
        /// <summary>
        /// Builds a save in which planets 1 to 4 of the island are at level 5 and planet 5 is at
        /// lastLevel. The save's island_level counts from 0, so it is island − 1. The extra pairs
        /// go first. For example, Built(1, 4) gives island_level 0, keys 1_1 to 1_4 set to 5, and
        /// 1_5 set to 4.
        /// </summary>
        static (string, int)[] Built(int island, int lastLevel, params (string, int)[] more)
        {
            var save = new System.Collections.Generic.List<(string, int)>(more) { ("island_level", island - 1) };
            for (int planet = 1; planet <= 5; planet++) save.Add(($"{island}_{planet}", planet == 5 ? lastLevel : 5));
            return save.ToArray();
        }

        [Theory]
        [InlineData(1, 200, 250)]
        [InlineData(2, 600, 750)]
        [InlineData(3, 1200, 1500)]
        public void Job11_PlanetsAreBoughtAtTheIslandsPrices(int island, int first, int second)
        {
            // island_level island − 1 chooses which island opens. The row is the build button row
            // of planet 5.
            var game = Play.Load(("island_level", island - 1), ("goldennum", 5000));
            string land = "Canvas_land" + island;
            string row = land + "/build_1_ui/build_05";

            game.Do("click Canvas/island", "wait 0.05");
            // Opening the island switches the music to the island tune.
            Assert.Equal("BGM_island_01", Play.Find("Sounds").GetComponent<AudioSource>().clip.name);
            Assert.True(Play.Playing("Sounds"));
            game.Do($"click {land}/build/Hammer", $"click {row}/build_5_levelup");
            // The hammer opens the build panel. The first level of planet 5 costs the island's
            // first price. The panel closes, and the planet is shown.
            Assert.Equal((5000 - first).ToString(), Play.Gold);
            Assert.False(Play.Shown(land + "/build_1_ui"));
            Assert.True(Play.Shown(land + "/build_1_5"));
            game.Do("wait 0.05");
            Assert.True(Play.Playing(land + "/island_name/build_effect(Clone)"));
            // One level built of 25, which is 5 planets × 5 levels.
            Assert.Equal("1/25", Play.Text(land + "/exp_txt"));

            game.Do($"click {land}/build/Hammer", $"click {row}/build_5_levelup");
            // The second level costs the second price, so 5000 − first − second remains.
            Assert.Equal((5000 - first - second).ToString(), Play.Gold);
            // The sprite name carries the island, the planet (5) and its level (2).
            Assert.Equal($"planets/planet{island}/{island}_5_2_0", Play.Find(land + "/build_1_5").GetComponent<Image>().sprite.name);
            game.Do($"click {land}/build/Hammer");
            // Reopened with the hammer, the row shows the icon of level 3. The level-2 text is
            // hidden and a duigou clone is added, and the save holds level 2 under the key
            // island_5.
            Assert.Equal($"buildingIcon{island}/building_icon_{island}_5_3_0", Play.Find(row + "/5_3").GetComponent<Image>().sprite.name);
            Assert.False(Play.Shown(row + "/5_2/5_2_txt"));
            Assert.NotNull(Play.Find(row + "/duigou(Clone)"));
            Assert.Equal(2, PlayerPrefs.GetInt($"{island}_5"));

            game.Do($"click {land}/gotopinball/mode1_button", "wait 0.05");
            // Going back to pinball hides the island and brings back the main music.
            Assert.False(Play.Shown(land));
            Assert.Equal("BGM_main_01", Play.Find("Sounds").GetComponent<AudioSource>().clip.name);
        }

        [Fact]
        public void Job12_TheLastPlanetFinishesTheIslandAndNextOpensTheChestAndTheNextIsland()
        {
            // Planet 5 is at level 4, so one purchase completes the island, with 600 gold to pay
            // for it.
            var game = Play.Load(Built(1, 4, ("goldennum", 600)));
            game.Do("click Canvas/island", "wait 0.05", "click Canvas_land1/build/Hammer", "click Canvas_land1/build_1_ui/build_05/build_5_levelup");
            // The finish panel is not shown at once. It is shown, playing, after the wait of 1.1
            // s.
            Assert.False(Play.Shown("Canvas/island_finish_UI"));

            game.Do("wait 1.1");
            Assert.True(Play.Shown("Canvas/island_finish_UI"));
            Assert.True(Play.Playing("Canvas/island_finish_UI"));

            game.Do("click Canvas/island_finish_UI/next");
            // next raises island_level from 0 to 1, hides island 1, and shows the chest and island
            // 2.
            Assert.Equal(1, PlayerPrefs.GetInt("island_level"));
            Assert.False(Play.Shown("Canvas_land1"));
            Assert.True(Play.Shown("Canvas/new_island_reward_UI"));
            Assert.True(Play.Shown("Canvas_land2"));
            // The chest pays 20 balls, as AdAndChestTests expects of it.
            Assert.Equal("20", Play.Text("Canvas/reward_1_txt"));
        }

        [Theory]
        [InlineData(1, "Canvas/island_finish_UI")]
        [InlineData(2, "Canvas/island_finish_UI")]
        [InlineData(3, "Canvas/All_finish")]
        public void AFinishedIslandIsShownAgainWhenItOpensAndTheLastShowsAllFinish(int island, string panel)
        {
            // All five planets are at level 5. Islands 1 and 2 show the finish panel when they
            // open, island 3 shows All_finish, and the two panels are never shown together.
            var game = Play.Load(Built(island, 5));

            game.Do("click Canvas/island", "wait 0.05");

            Assert.True(Play.Shown(panel));
            // Checks that the other one of the two panels stays hidden.
            Assert.False(Play.Shown(panel == "Canvas/All_finish" ? "Canvas/island_finish_UI" : "Canvas/All_finish"));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void Job17_DestroymemeryClearsTheIslandsSavedLevels(int island)
        {
            var game = Play.Load(Built(island, 2));

            game.Do("click Canvas/island", "wait 0.05", $"click Canvas_land{island}/destroymemery");

            // In the stub, GetInt gives 0 for a missing key too, so this passes whether
            // destroymemery sets the five keys to zero or deletes them.
            for (int planet = 1; planet <= 5; planet++) Assert.Equal(0, PlayerPrefs.GetInt($"{island}_{planet}"));
        }

        [Fact]
        public void TooLittleGoldWarnsAndChangesNothing()
        {
            var game = Play.Load(("goldennum", 99));

            // 99 gold is short of the first level of planet 1.
            game.Do("click Canvas/island", "wait 0.05", "click Canvas_land1/build/Hammer", "click Canvas_land1/build_1_ui/build_01/build_1_levelup");

            Assert.True(Play.Shown("Canvas/Warning_UI"));
            Assert.Equal("99", Play.Gold);
            Assert.Equal(0, PlayerPrefs.GetInt("1_1"));
            // Nothing changes: the gold stays 99, the level stays 0, and the planet stays hidden.
            Assert.False(Play.Shown("Canvas_land1/build_1_1"));
        }

        [Fact]
        public void APlanetAtLevel5TakesNoMoreGold()
        {
            var game = Play.Load(("1_1", 5), ("goldennum", 1000));
            game.Do("click Canvas/island", "wait 0.05", "click Canvas_land1/build/Hammer");

            // Run returns the host's reply to the click. For a planet already at level 5, that
            // reply must report the button as not interactable.
            string refused = game.Run("click Canvas_land1/build_1_ui/build_01/build_1_levelup");

            Assert.Contains("not interactable", refused);
            Assert.Equal("1000", Play.Gold);
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void SavedLevelsComeBackWithThePlanetsSprite(int island)
        {
            var game = Play.Load(("island_level", island - 1), ($"{island}_2", 3));

            game.Do("click Canvas/island", "wait 0.05");

            // The saved level 3 of planet 2 gives its level-3 sprite and 3/25. Planet 1 has no
            // saved level and stays hidden.
            Assert.Equal($"planets/planet{island}/{island}_2_3_0", Play.Find($"Canvas_land{island}/build_1_2").GetComponent<Image>().sprite.name);
            Assert.False(Play.Shown($"Canvas_land{island}/build_1_1"));
            Assert.Equal("3/25", Play.Text($"Canvas_land{island}/exp_txt"));
        }
    }
}
