// The launcher: force, launch, and the out-of-balls warning.
using UnityEngine;
using Xunit;

namespace Tests
{
    public class LaunchTests
    {
        [Fact]
        public void Job4_ReleaseGivesTheBallTheForceReached()
        {
            var game = Play.Load(("ballnum", 3));

            // The ball rests in the launcher while shoot is held for 0.5 s, which brings the force
            // slider close to its peak of 30.
            game.Do("touch ball(Clone) launcher stay", "down Canvas/shoot", "wait 0.5");
            Assert.InRange(Play.Find("Canvas2/Slider").GetComponent<UnityEngine.UI.Slider>().value, 29.5f, 30f);
            game.Do("up Canvas/shoot");
            // Releasing gives the ball about that force as upward velocity.
            Assert.InRange(Play.Find("ball(Clone)").GetComponent<Rigidbody2D>().velocity.y, 29.5f, 30.5f);

            game.Do("touch ball(Clone) launcher exit");
            // Once the ball leaves the launcher, the test expects it to be playing.
            Assert.True(Play.Playing("ball(Clone)"));
        }

        [Fact]
        public void Job5_ShootWithNoBallsOpensTheWarningAndCloseClosesIt()
        {
            var game = Play.Load(("ballnum", 0));
            // The "seen" steps remove the ball on the table, so no ball is left and none is in
            // stock.
            game.Do("seen ball(Clone) yes", "seen ball(Clone) no", "wait 0.1");

            game.Do("click Canvas/shoot");
            Assert.True(Play.Shown("Canvas/Warning_pinball_over"));

            game.Do("click Canvas/Warning_pinball_over/close");
            Assert.False(Play.Shown("Canvas/Warning_pinball_over"));
        }

        [Fact]
        public void ForceTurnsAt15And30WhileHeld()
        {
            var game = Play.Load();
            shoot shooter = Play.Find("Canvas/shoot").GetComponent<shoot>();
            game.Do("down Canvas/shoot");
            var force = new System.Collections.Generic.List<float>();
            // Samples the force every 0.05 s for 2 s while shoot is held. Index 9 is at 0.5 s, 19
            // at 1.0 s and 29 at 1.5 s.
            for (int step = 0; step < 40; step++)
            {
                game.Do("wait 0.05");
                force.Add(shooter.m_faorce);
            }

            Assert.All(force, value => Assert.InRange(value, 14.5f, 30.5f));
            // The force rises to 30 at 0.5 s, falls to 15 at 1.0 s and is back at 30 at 1.5 s,
            // never leaving 15 to 30.
            Assert.InRange(force[9], 29.5f, 30.5f);
            Assert.InRange(force[19], 14.5f, 15.5f);
            Assert.InRange(force[29], 29.5f, 30.5f);
        }

        [Fact]
        public void ReleasingWithNoBallInTheLauncherFiresNothing()
        {
            var game = Play.Load(("ballnum", 3));

            // The ball enters the launcher and then leaves it before shoot is pressed, so the
            // release has no ball to push.
            game.Do("touch ball(Clone) launcher stay", "touch ball(Clone) launcher exit", "down Canvas/shoot", "wait 0.3", "up Canvas/shoot");

            Assert.Equal(0f, Play.Find("ball(Clone)").GetComponent<Rigidbody2D>().velocity.y);
        }

        [Fact]
        public void NoWarningWhileABallIsOnTheTable()
        {
            var game = Play.Load(("ballnum", 0));

            // A ball is still on the table, so shoot with an empty stock neither opens the warning
            // nor changes the stock.
            game.Do("click Canvas/shoot");

            Assert.Equal("0 / 50", Play.Balls);
            Assert.False(Play.Shown("Canvas/Warning_pinball_over"));
        }
    }
}
