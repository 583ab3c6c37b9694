using System.Collections.Generic;
using Microsoft.Xna.Framework;
using nightofthefred;
using Xunit;

namespace NightOfTheFred.Tests
{
    /// <summary>The game objects (Bullet, SpitPool, Explosion, ...) as the play loop moves and removes them.</summary>
    public class ObjectsTests
    {
        [Fact]
        public void ABulletMovesByItsVelocityAndEndsAfterItsRange()
        {
            using (GameHarness h = PlayTests.StartRound())
            {
                Bullet bullet = new Bullet();
                bullet.Position = new Vector2(-20000, -20000);
                bullet.velocity = new Vector2(30, -5);
                bullet.Range = 10;
                List<Bullet> bullets = h.Get<List<Bullet>>("bullets");
                bullets.Add(bullet);
                h.Tick();
                Assert.Equal(new Vector2(-19970, -20005), bullet.Position);
                for (int i = 0; i < 10; i++)
                {
                    h.Tick();
                }
                Assert.DoesNotContain(bullet, bullets);
            }
        }

        [Fact]
        public void APoolFadesAndIsRemoved()
        {
            using (GameHarness h = PlayTests.StartRound())
            {
                SpitPool pool = new SpitPool();
                pool.Position = new Vector2(-20000, -20000);
                List<SpitPool> pools = h.Get<List<SpitPool>>("spitPool");
                pools.Add(pool);
                for (int i = 0; i < 100; i++)
                {
                    h.Tick();
                }
                Assert.Equal(155, pool.alpha);
                h.TickUntil(() => !pools.Contains(pool), 200);
            }
        }

        [Fact]
        public void AnExplosionHurtsInsideItsRadiusAndNotOutside()
        {
            using (GameHarness h = PlayTests.StartRound())
            {
                Vector2 far = new Vector2(-20000, -20000);
                Zombie inside = PlayTests.AddZombie(h, far, 50);
                Zombie outside = PlayTests.AddZombie(h, far + new Vector2(800, 0), 50);
                Explosion blast = new Explosion();
                blast.Position = far + new Vector2(150, 100);
                blast.Damage = 20;
                blast.PlayerNumber = 1;
                h.Get<List<Explosion>>("explosion").Add(blast);
                for (int i = 0; i < 12; i++)
                {
                    h.Tick();
                }
                Assert.Equal(30, inside.Health);
                Assert.Equal(50, outside.Health);
                Assert.Empty(h.Get<List<Explosion>>("explosion"));
            }
        }
    }
}
