// The table: reward targets, the lottery gate and the movers.
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class TableTests
    {
        [Fact]
        public void Job7_ARewardTargetPaysWithASparkleAndFlyingText()
        {
            var game = Play.Load(("goldennum", 100));

            // 100 saved gold plus the 500 from reward_4 gives 600, and the flying text under
            // txtfly4 shows the same +500.
            game.Do("touch ball(Clone) reward_4 enter");

            Assert.Equal("600", Play.Gold);
            Assert.Equal("+500", Play.Text("Canvas/txtfly4/txt(Clone)"));
            Assert.NotNull(Play.Find("shine(Clone)"));
            Assert.True(Play.Playing("reward_4"));
        }

        [Theory]
        [InlineData(1, 30)]
        [InlineData(2, 60)]
        [InlineData(3, 210)]
        [InlineData(4, 1500)]
        [InlineData(5, 210)]
        [InlineData(6, 60)]
        [InlineData(7, 30)]
        public void PayoutsAndLabelsScaleWithTheIslandLevel(int target, int pay)
        {
            // With no gold saved, the gold equals one payout. The values are symmetric around
            // reward_4, and each is three times what the other tests see with no island_level
            // saved: reward_1 gives 30 here against 10, and reward_4 gives 1500 against 500.
            var game = Play.Load(("island_level", 2));

            game.Do($"touch ball(Clone) reward_{target} enter");

            Assert.Equal(pay.ToString(), Play.Gold);
            Assert.Equal("+" + pay, Play.Text($"Canvas/txtfly{target}/txt(Clone)"));
            Assert.Equal(pay.ToString(), Play.Text($"Canvas/reward_{target}_txt"));
        }

        [Fact]
        public void Job8_ADrawRunsItsCourseAndStopsOnlyOnTheDrawnBox()
        {
            var game = Play.Load();
            // The fixed seed makes the draw, and so its length, repeat from run to run.
            Random.InitState(2);
            lottery draw = Play.Find("lottery").GetComponent<lottery>();
            // The extra 0.05 s frame lets the draw start first; otherwise m_mode could still be 0
            // and WaitUntil would return at once.
            game.Do("touch ball(Clone) lottery exit", "wait 0.05");

            float lasted = game.WaitUntil(() => draw.m_mode == 0, 8);

            Assert.InRange(lasted, 4, 6.5f);
            Assert.Equal(draw.m_gift, draw.m_boxnum);
            // When the draw ends, box_light sits on the drawn box.
            Assert.Equal(Play.Find("Canvas2/box0" + draw.m_gift).transform.localPosition, Play.Find("Canvas2/box_light").transform.localPosition);
        }

        [Theory]
        [InlineData(5, 1, "11 / 50", "0", 1, true)]
        [InlineData(2, 2, "10 / 50", "20", 1, true)]
        [InlineData(3, 3, "13 / 50", "0", 1, true)]
        [InlineData(11, 4, "10 / 50", "100", 1, true)]
        [InlineData(14, 5, "10 / 50", "0", 6, true)]
        [InlineData(1, 6, "10 / 50", "0", 1, false)]
        public void EachDrawnBoxGivesItsPrize(int seed, int box, string balls, string gold, int ballsOnTable, bool shutterClosed)
        {
            // Each seed lands on one box. Starting from 10 balls, box 1 adds 1 and box 3 adds 3 to
            // the count, box 2 pays 20 gold and box 4 pays 100, box 5 leaves 6 balls on the table
            // with the count unchanged, and box 6 opens the shutter.
            var game = Play.Load(("ballnum", 10), ("island_level", 1));
            Random.InitState(seed);

            // 8.5 s covers the longest draw that Job8 allows, 6.5 s.
            game.Do("touch ball(Clone) lottery exit", "wait 8.5");

            Assert.Equal(box, Play.Find("lottery").GetComponent<lottery>().m_gift);
            Assert.Equal(balls, Play.Balls);
            Assert.Equal(gold, Play.Gold);
            Assert.Equal(ballsOnTable, UnityEngine.Engine.Roots.Count(root => root.name == "ball(Clone)"));
            Assert.Equal(shutterClosed, Play.Shown("block"));
        }

        [Fact]
        public void TwoBallsThroughTheGateDrawTwiceOneAfterTheOther()
        {
            var game = Play.Load();
            Random.InitState(2);
            lottery draw = Play.Find("lottery").GetComponent<lottery>();
            // The second pass comes before the first draw ends. The draws then run in turn: the
            // count drops to 1, the next draw starts about 2 s later, and it lasts 4 to 6.5 s.
            game.Do("touch ball(Clone) lottery exit", "touch ball(Clone) lottery exit");

            game.WaitUntil(() => draw.m_lottery_num == 1, 8);
            Assert.InRange(game.WaitUntil(() => draw.m_mode != 0, 3), 1.9f, 2.1f);
            Assert.InRange(game.WaitUntil(() => draw.m_lottery_num == 0, 8), 4, 6.5f);
        }

        [Theory]
        [InlineData(0, 0.6f)]
        [InlineData(1, 0f)]
        public void TheShutterClosesAfter18SecondsAndTheMusicComesBackUnlessMuted(int muted, float volume)
        {
            var game = Play.Load(("sound_close", muted));
            // Seed 1 draws box 6, as in the theory above, so the shutter opens and the music is at
            // 0 while it is open.
            Random.InitState(1);
            game.Do("touch ball(Clone) lottery exit", "wait 8.5");
            Assert.False(Play.Shown("block"));
            Assert.True(Play.Shown("Canvas2/block_dialog"));
            Assert.Equal(0f, Play.Find("Sounds").GetComponent<AudioSource>().volume);

            // After 18 s the shutter closes again and the volume returns to 0.6, or stays 0 when
            // sound_close is 1.
            game.Do("wait 18");

            Assert.True(Play.Shown("block"));
            Assert.False(Play.Shown("Canvas2/block_dialog"));
            Assert.Equal(volume, Play.Find("Sounds").GetComponent<AudioSource>().volume);
        }

        [Fact]
        public void Job9_TheMoversRunBetweenTheirBounds()
        {
            var game = Play.Load();
            // The extremes can start at 0 only because each mover's range crosses 0, as the bounds
            // asserted below show.
            float blockLeast = 0, blockMost = 0, lineLeast = 0, lineMost = 0;
            // 100 frames of 0.1 s give 10 s of game time, enough for both movers to reach both
            // ends.
            for (int step = 0; step < 100; step++)
            {
                game.Do("wait 0.1");
                float block = Play.Find("moving_block").transform.position.x;
                float line = Play.Find("line").transform.position.x;
                blockLeast = System.Math.Min(blockLeast, block);
                blockMost = System.Math.Max(blockMost, block);
                lineLeast = System.Math.Min(lineLeast, line);
                lineMost = System.Math.Max(lineMost, line);
            }

            // Sampling every 0.1 s can miss the exact turning points, so each bound is checked
            // against a band and not one value.
            Assert.InRange(blockLeast, -2.3f, -2.2f);
            Assert.InRange(blockMost, 1.3f, 1.4f);
            Assert.InRange(lineLeast, -1.01f, -0.95f);
            Assert.InRange(lineMost, 0.95f, 1.01f);
        }
    }
}
