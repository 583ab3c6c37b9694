/*
 * Runs the enemy half of a play tick: spawning, moving, fighting, kill rewards and the shots and
 * blasts in flight. SpawnEnemy builds an enemy of one kind at a SpawnPoint that ClearWalk accepts
 * and adds it to that kind's list. UpdateEnemies first advances every shared direction sprite,
 * then walks each list over a copy. For each enemy, UpdateEnemy steers it at TargetOf's player,
 * applies the walls, hurts that player on touch and takes HitsOn's damage, calling Reward on a
 * kill. Per-kind extras follow: spit, trails, screams, blasts, healing, offspring and tank jumps.
 * UpdateShots then moves bullets, spit, explosions, pools and goo. Blast, AddPool and HurtPlayer
 * are shared by both paths. An Explosion reaches HitsOn only after UpdateShots has given it its
 * first tick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace nightofthefred
{
    /// <summary>
    /// Play's enemies: spawning away from the players, each kind's own update toward its chosen player, the
    /// level walls, touching and blasts that hurt players, bullets, blasts, swings and acid that hurt them, and
    /// the rewards of a kill. The enemy classes share their members by name, not by type, so one routine takes
    /// them all as dynamic.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Counts ticks since the last enemy hurt sound. HitsOn plays one only when this is above 5
        /// and then resets it, so all enemies together sound at most once every six ticks.
        /// </summary>
        int hurtSoundTimer = 0;

        /// <summary>
        /// Sums the nine regular enemy lists. The Exile list is not counted.
        /// </summary>
        int EnemyCount()
        {
            return zombies.Count + spitters.Count + tank.Count + brutes.Count + sticks.Count + booms.Count
                + regens.Count + Screams.Count + infects.Count;
        }

        // 0 zombie, 1 stick, 2 spitter, 3 brute, 4 boom, 5 scream, 6 regen, 7 infect, 8 tank; tougher with the wave.
        void SpawnEnemy(int kind, int wave)
        {
            // Every kind takes the same random point, so the kind never affects where an enemy
            // appears.
            Vector2 at = SpawnPoint();
            // Next(1, 5) yields 1 to 4. Every kind except the tank keeps it.
            int colour = random.Next(1, 5);
            // Worked example: at wave 10 the speed is 2.5 + [0, 2) + 0.5, so from 3.0 to just
            // under 5.0. From wave 30 on, the wave part stays at 1.5.
            float speed = 2.5f + (float)random.NextDouble() * 2f + Math.Min(wave, 30) * 0.05f;
            if (kind == 0 || kind == 2 || kind == 7)
            {
                // Spitter and Infect are set up through a Zombie variable, so the three kinds
                // share one block. Only the sprite, health and cash differ.
                Zombie zombie = kind == 0 ? new Zombie() : kind == 2 ? new Spitter() : new Infect();
                zombie.Position = at;
                zombie.Speed = speed;
                // Worked example: at wave 5 a zombie gets 8 + 10 = 18 health, and a spitter or
                // infect gets 14 + 10 = 24.
                zombie.Health = (kind == 0 ? 8 : 14) + wave * 2;
                zombie.Cash = kind == 0 ? 100 : 200;
                zombie.randomColour = colour;
                zombie.Character = kind == 0 ? AnimZombieSouth : kind == 2 ? AnimSpitterSouth : AnimInfectSouth;
                // The casts below cannot fail, because each object was made by the same kind test
                // above.
                if (kind == 0) { zombies.Add(zombie); }
                if (kind == 2) { spitters.Add((Spitter)zombie); }
                if (kind == 7) { infects.Add((Infect)zombie); }
            }
            else if (kind == 1)
            {
                Stick stick = new Stick();
                stick.Position = at;
                // Sticks take the shared speed plus 2, so they are the fastest kind.
                stick.Speed = speed + 2;
                stick.Health = 6 + wave;
                stick.Cash = 150;
                stick.randomColour = colour;
                stick.Character = AnimSticksSouth;
                sticks.Add(stick);
            }
            else if (kind == 3)
            {
                Large brute = new Large();
                brute.Position = at;
                // Brutes take the shared speed minus 0.5 but get the largest health growth per
                // wave after the tank.
                brute.Speed = speed - 0.5f;
                brute.Health = 40 + wave * 4;
                brute.Cash = 300;
                brute.randomColour = colour;
                brute.Character = AnimBruteSouth;
                brutes.Add(brute);
            }
            else if (kind == 4)
            {
                Boom boom = new Boom();
                boom.Position = at;
                boom.Speed = speed;
                boom.Health = 14 + wave * 2;
                boom.Cash = 200;
                boom.randomColour = colour;
                boom.Character = AnimBoomSouth;
                booms.Add(boom);
            }
            else if (kind == 5)
            {
                Scream screamer = new Scream();
                screamer.Position = at;
                screamer.Speed = speed;
                screamer.Health = 18 + wave * 2;
                screamer.Cash = 250;
                screamer.randomColour = colour;
                screamer.ScreamSound = scream;
                screamer.Character = AnimScreamSouth;
                Screams.Add(screamer);
            }
            else if (kind == 6)
            {
                Regen regen = new Regen();
                regen.Position = at;
                regen.Speed = speed;
                regen.Health = 30 + wave * 3;
                regen.Cash = 300;
                regen.randomColour = colour;
                regen.Character = AnimRegenSouth;
                regens.Add(regen);
            }
            else
            {
                // Any kind value outside 0 to 7 ends here, not only 8.
                Tank tanker = new Tank();
                tanker.Position = at;
                // The tank alone ignores the random and wave speed. It also gets no randomColour.
                tanker.Speed = 2f;
                tanker.Health = 200 + wave * 20;
                tanker.Cash = 1000;
                tanker.Character = TankfrontAnim;
                tank.Add(tanker);
            }
        }

        // A point 900 to 2000 away from a standing player with a clear walk to it (else the last one tried).
        Vector2 SpawnPoint()
        {
            // Falls back to Player1 when Fighters returns nobody, so a point is still produced
            // when every player is down.
            List<Player> fighters = Fighters();
            Player near = fighters.Count > 0 ? fighters[random.Next(fighters.Count)] : Player1;
            Vector2 at = near.Position;
            for (int i = 0; i < 20; i++)
            {
                double angle = random.NextDouble() * MathHelper.TwoPi;
                // 900 + Next(1100) gives 900 to 1999 units in a random direction. For example,
                // angle 0 with a roll of 100 places the enemy 1000 units to the right of the
                // player.
                at = near.Position + new Vector2((float)Math.Cos(angle), (float)Math.Sin(angle)) * (900 + random.Next(1100));
                if (ClearWalk(at, near.Position))
                {
                    break;
                }
            }
            return at;
        }

        /// <summary>
        /// Samples 21 evenly spaced points from the spawn point to the player, t = 0, 0.05, …, 1.
        /// It fails on the first sampled box that overlaps any level wall.
        /// </summary>
        bool ClearWalk(Vector2 from, Vector2 to)
        {
            List<Rectangle> walls = LevelWalls();
            for (int step = 0; step <= 20; step++)
            {
                Vector2 p = Vector2.Lerp(from, to, step / 20f);
                // The test box is 240 by 260 and starts 40 left of the sampled point at its Y. The
                // whole box must clear every wall, not just the point itself.
                Rectangle body = new Rectangle((int)p.X - 40, (int)p.Y, 240, 260);
                foreach (Rectangle wall in walls)
                {
                    if (wall.Intersects(body))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        // The player an enemy goes for: its playerChoice, Player2 only in co-op and only while standing.
        Player TargetOf(int playerChoice)
        {
            // Outside co-op this is always Player1. In co-op, Player2 is chosen when picked and
            // standing, or whenever Player1 is down, even if Player2 is down too.
            if (isCoop && ((playerChoice == 2 && Player2.Health > 0) || Player1.Health <= 0))
            {
                return Player2;
            }
            return Player1;
        }

        /// <summary>
        /// Order within a tick: sprites first, then each kind's list in a fixed order. The tank
        /// comes last.
        /// </summary>
        void UpdateEnemies(GameTime gameTime)
        {
            hurtSoundTimer++;
            // These sprite objects are shared by every enemy of a kind. Updating them once here
            // keeps the frame rate independent of how many enemies use them. Their lastTick check
            // ignores any further call in the same tick.
            foreach (AnimatedSprite sprite in new[] { AnimZombieNorth, AnimZombieEast, AnimZombieSouth, AnimZombieWest,
                AnimSpitterNorth, AnimSpitterEast, AnimSpitterSouth, AnimSpitterWest, AnimBruteNorth, AnimBruteEast,
                AnimBruteSouth, AnimBruteWest, AnimSticksNorth, AnimSticksEast, AnimSticksSouth, AnimSticksWest,
                AnimScreamNorth, AnimScreamEast, AnimScreamSouth, AnimScreamWest, AnimBoomNorth, AnimBoomEast,
                AnimBoomSouth, AnimBoomWest, AnimRegenNorth, AnimRegenEast, AnimRegenSouth, AnimRegenWest,
                AnimInfectNorth, AnimInfectEast, AnimInfectSouth, AnimInfectWest, TankfrontAnim, TankrightAnim,
                TankleftAnim, TankbackAnim })
            {
                sprite.Update();
            }

            // Each loop iterates a ToList copy, so removing the current enemy from the real list
            // inside the loop is allowed.
            foreach (Zombie zombie in zombies.ToList())
            {
                if (UpdateEnemy(zombie, gameTime, AnimZombieNorth, AnimZombieEast, AnimZombieSouth, AnimZombieWest))
                {
                    zombies.Remove(zombie);
                }
            }
            foreach (Spitter spitter in spitters.ToList())
            {
                if (UpdateEnemy(spitter, gameTime, AnimSpitterNorth, AnimSpitterEast, AnimSpitterSouth, AnimSpitterWest))
                {
                    spitters.Remove(spitter);
                }
                else if (spitter.Spitting)
                {
                    // Spitting is consumed here, so each time it is set, exactly one acid ball
                    // flies. The ball aims 45 right and 140 down from the target's position, at
                    // speed 14.
                    spitter.Spitting = false;
                    Spit spit = new Spit();
                    spit.Avatar = txAcidball;
                    spit.Position = spitter.Position + new Vector2(50, 60);
                    spit.Target = TargetOf(spitter.playerChoice).Position + new Vector2(45, 140);
                    spit.velocity = Vector2.Normalize(spit.Target - spit.Position) * 14;
                    spits.Add(spit);
                }
            }
            foreach (Large brute in brutes.ToList())
            {
                if (UpdateEnemy(brute, gameTime, AnimBruteNorth, AnimBruteEast, AnimBruteSouth, AnimBruteWest))
                {
                    brutes.Remove(brute);
                }
            }
            foreach (Stick stick in sticks.ToList())
            {
                if (UpdateEnemy(stick, gameTime, AnimSticksNorth, AnimSticksEast, AnimSticksSouth, AnimSticksWest))
                {
                    sticks.Remove(stick);
                }
                else if (++stick.trailTimer > 30)
                {
                    stick.trailTimer = 0;
                    AddPool(stick.Position + new Vector2(0, 110), 0);
                }
            }
            foreach (Scream screamer in Screams.ToList())
            {
                if (UpdateEnemy(screamer, gameTime, AnimScreamNorth, AnimScreamEast, AnimScreamSouth, AnimScreamWest))
                {
                    Screams.Remove(screamer);
                }
                else if (++screamer.stunTimer > 360 && screamer.Distance < 700)
                {
                    screamer.stunTimer = 0;
                    screamer.Stunning = true;
                    TargetOf(screamer.playerChoice).stunned = true;
                    screamer.ScreamSound.Play();
                    shake = true;
                }
            }
            foreach (Boom boom in booms.ToList())
            {
                bool killed = UpdateEnemy(boom, gameTime, AnimBoomNorth, AnimBoomEast, AnimBoomSouth, AnimBoomWest);
                // A boom explodes either when killed or once within 150 of its target. Both cases
                // blast for 20 damage as player number 0, which hurts players.
                if (killed || boom.Distance < 150)
                {
                    if (!killed)
                    {
                        // A self-detonation never reaches Reward, so it is counted dead here and
                        // pays no cash.
                        AmountDead++;
                    }
                    Blast(boom.Position + new Vector2(50, 150), 20, 0);
                    booms.Remove(boom);
                }
            }
            foreach (Regen regen in regens.ToList())
            {
                if (UpdateEnemy(regen, gameTime, AnimRegenNorth, AnimRegenEast, AnimRegenSouth, AnimRegenWest))
                {
                    regens.Remove(regen);
                }
                else if (regen.emit == 0 && regen.Health < regen.MaxHealth)
                {
                    // The spit particle emitter is shared, so with several healing regens the one
                    // updated last this tick sets its position.
                    SpitEngine.EmitterLocation = regen.Position + new Vector2(50, 100);
                    isSpit = true;
                }
            }
            foreach (Infect infect in infects.ToList())
            {
                if (UpdateEnemy(infect, gameTime, AnimInfectNorth, AnimInfectEast, AnimInfectSouth, AnimInfectWest))
                {
                    infects.Remove(infect);
                    // The offspring start within ±80 of the infect. They skip SpawnPoint and
                    // ClearWalk, and each adds to AmountSpawned, while the infect's own death was
                    // counted by Reward.
                    for (int i = 0; i < infect.Spawns; i++)
                    {
                        Zombie zombie = new Zombie();
                        zombie.Position = infect.Position + new Vector2(random.Next(-80, 81), random.Next(-80, 81));
                        zombie.Speed = infect.Speed;
                        zombie.Health = 10;
                        zombie.Cash = 50;
                        zombie.randomColour = 2;
                        zombie.checkSpawn = 60;
                        zombie.Character = AnimZombieSouth;
                        zombies.Add(zombie);
                        AmountSpawned++;
                    }
                }
            }
            foreach (Tank tanker in tank.ToList())
            {
                // While Jumping is positive, UpdateEnemy skips the wall tests, so the tank passes
                // through walls. The back, right, front and left sprites fill the north, east,
                // south and west slots.
                if (UpdateEnemy(tanker, gameTime, TankbackAnim, TankrightAnim, TankfrontAnim, TankleftAnim, tanker.Jumping > 0))
                {
                    tank.Remove(tanker);
                }
                else if (tanker.Jumping > 0)
                {
                    tanker.Jumping--;
                }
                else if (tanker.Wall && tanker.JumpOverTimer > 300)
                {
                    // A jump starts only when the last wall test saw a wall and JumpOverTimer has
                    // passed 300. It then lasts 60 ticks of Jumping countdown.
                    tanker.Jumping = 60;
                    tanker.JumpOverTimer = 0;
                }
            }
        }

        // One enemy's tick (any kind): move at its player, walls, sprite by Dir, touch; true when it died (rewards given).
        bool UpdateEnemy(dynamic enemy, GameTime gameTime, AnimatedSprite north, AnimatedSprite east, AnimatedSprite south, AnimatedSprite west, bool overWalls = false)
        {
            // The target is fixed before the enemy's own calls, so movement, distance, attack and
            // the touch check below all use the same player this tick.
            Player target = TargetOf(enemy.playerChoice);
            enemy.Update(gameTime);
            enemy.Hurting(gameTime);
            enemy.MovetoWaypoint(gameTime);
            enemy.CheckDistance(gameTime, target.Position);
            enemy.Attack(gameTime, target.Position);

            bool wall = false;
            if (!overWalls)
            {
                // Each side box is tested against every wall, and several sides can touch in one
                // tick. HitWall takes 1 for right, 3 for left, 2 for down and 4 for up.
                Rectangle right = enemy.BoxRIGHT, left = enemy.BoxLEFT, down = enemy.BoxDOWN, up = enemy.BoxUP;
                foreach (Rectangle w in LevelWalls())
                {
                    if (right.Intersects(w)) { enemy.HitWall(gameTime, 1); wall = true; }
                    if (left.Intersects(w)) { enemy.HitWall(gameTime, 3); wall = true; }
                    if (down.Intersects(w)) { enemy.HitWall(gameTime, 2); wall = true; }
                    if (up.Intersects(w)) { enemy.HitWall(gameTime, 4); wall = true; }
                }
            }
            // Wall stays false while overWalls is set, which stops a jumping tank from starting
            // another jump.
            enemy.Wall = wall;

            int dir = enemy.Dir;
            // Dir 0 to 3 selects north, east, south or west. Any other value falls to west.
            enemy.Character = dir == 0 ? north : dir == 1 ? east : dir == 2 ? south : west;

            // The Hurt check means one touch hurts once, and the player cannot be hurt again until
            // Hurt is cleared elsewhere.
            if (enemy.Distance < 100 && target.Health > 0 && !target.Hurt)
            {
                HurtPlayer(target);
            }

            // The hit body is the union of the main, upper and lower boxes, so shots anywhere in
            // that span count.
            Rectangle body = Rectangle.Union(enemy.Box, Rectangle.Union(enemy.BoxUP, enemy.BoxDOWN));
            int dealt = HitsOn(enemy, body);
            if (dealt == 0)
            {
                return false;
            }
            // The hurt flag is set even when the hit is not lethal.
            enemy.Health -= dealt;
            enemy.hurt = true;
            if (enemy.Health > 0)
            {
                return false;
            }
            // On a kill the method returns true, and the caller removes the enemy from its list.
            Reward(enemy.Position, enemy.Cash);
            return true;
        }

        // What the players' bullets, blasts, swings and acid do to a body this tick: damage numbers, blood, sounds.
        int HitsOn(dynamic enemy, Rectangle body)
        {
            // Damage from bullets, player blasts, melee and acid is summed, so a single tick can
            // stack all four.
            int dealt = 0;
            foreach (Bullet bullet in bullets)
            {
                // Setting Remove stops a bullet from hitting a second body this tick. The bullet
                // is only taken out of the list later, in UpdateShots.
                if (!bullet.Remove && body.Contains(bullet.Position))
                {
                    dealt += bullet.Damage;
                    bullet.Remove = true;
                    bulletsHit++;
                    if (bullet.explosive)
                    {
                        // An explosive bullet blasts on impact for double its damage. For example,
                        // a 10-damage bullet adds a 20-damage blast on top of its own 10.
                        Blast(bullet.Position, bullet.Damage * 2, bullet.PlayerNumber);
                    }
                    if (bullet.acid)
                    {
                        AddPool(bullet.Position, 1);
                    }
                }
            }
            foreach (Explosion blast in explosion)
            {
                // Only player blasts (PlayerNumber not 0) on their first tick count. The body's
                // centre must lie within Radius, 250 by default.
                if (blast.PlayerNumber != 0 && blast.Blasting && blast.Reaches(body.Center.ToVector2()))
                {
                    dealt += blast.Damage;
                }
            }
            foreach (Player player in Fighters())
            {
                if (!player.meleeRect.IsEmpty && player.meleeRect.Intersects(body))
                {
                    // Melee counts on every tick that the rect overlaps, at five times MeleeDamage
                    // each tick.
                    dealt += player.MeleeDamage * 5;
                    hit.Play();
                    if (enemy is Large || enemy is Scream)
                    {
                        // meleeHit is set only for brutes and screamers. The dynamic parameter
                        // lets the same code set it without a cast.
                        enemy.meleeHit = true;
                    }
                }
            }
            bool inAcid = false;
            foreach (SpitPool pool in spitPool)
            {
                if (pool.Type == 1 && pool.Box.Intersects(body))
                {
                    inAcid = true;
                    // Acid pools bite only on ticks when the pool's alpha is a multiple of 20, for
                    // 1 damage each time.
                    if (pool.alpha % 20 == 0)
                    {
                        dealt += 1;
                    }
                }
            }
            if (enemy is Large)
            {
                // A brute's acid flag is rewritten every tick, so it clears as soon as the brute
                // leaves the pool.
                enemy.acid = inAcid;
            }
            if (dealt > 0)
            {
                damageDealt += dealt;
                damage += dealt;
                DamageText text = new DamageText();
                text.Position = new Vector2(body.Center.X, body.Top - 40);
                // The floating number is capped at 25. A 40-damage tick still shows 25, while the
                // totals above take the full 40.
                text.number = Math.Min(dealt, 25);
                damagetext.Add(text);
                // The blood emitter is shared, so when several bodies are hit in one tick, the
                // last one sets its position.
                BloodEngine.EmitterLocation = body.Center.ToVector2();
                bloodOn = true;
                bloodTime = 0;
                if (hurtSoundTimer > 5)
                {
                    (random.Next(2) == 0 ? zombieHurt : zombieHurt2).Play();
                    hurtSoundTimer = 0;
                }
            }
            return dealt;
        }

        void HurtPlayer(Player player)
        {
            // Callers check Hurt before calling, so this is the single point that marks a player
            // hit and starts the screen blood, shake and that player's own particle burst.
            player.Hurt = true;
            bloodscreenAlpha = 255;
            shake = true;
            shakeTime = 0;
            ParticleEngine engine = player == Player2 ? Player2HurtEngine : Player1HurtEngine;
            engine.EmitterLocation = player.Position + new Vector2(50, 100);
            engine.Emitting = true;
        }

        // A kill: counted, gems worth its cash (sometimes an ammo box or a health pickup), splats and limbs by gore,
        // the combo and now and then the X swap offer.
        void Reward(Vector2 at, int cash)
        {
            AmountDead++;
            killed++;
            kills++;
            // Cash becomes gems greedily: 500s, then 100s, then one gem worth the remainder. For
            // example, 250 gives 100, 100 and 50, and 1000 gives two 500s. Zero cash gives none.
            while (cash > 0)
            {
                Gems gem = new Gems();
                gem.type = cash >= 500 ? 3 : cash >= 100 ? 2 : 1;
                gem.Worth = gem.type == 3 ? 500 : gem.type == 2 ? 100 : cash;
                gem.Texture = gem.type == 3 ? gem3 : gem.type == 2 ? gem2 : gem1;
                gem.Position = at + new Vector2(random.Next(0, 100), random.Next(60, 160));
                gems.Add(gem);
                cash -= gem.Worth;
            }
            // An 8% chance adds an ammo box. A separate 3% chance below adds a health pickup.
            if (random.Next(100) < 8)
            {
                Gems box = new Gems();
                box.ammo = true;
                box.Texture = ammobox;
                box.Position = at + new Vector2(random.Next(0, 100), random.Next(60, 160));
                gems.Add(box);
            }
            if (random.Next(100) < 3)
            {
                HealthR health = new HealthR();
                health.Texture = HealthT;
                health.Position = at + new Vector2(20, 100);
                healthR.Add(health);
            }
            if (gore > 1)
            {
                Splat splat = new Splat();
                splat.Position = at + new Vector2(random.Next(-30, 30), 100);
                splat.Type = random.Next(1, 5);
                splats.Add(splat);
                Texture2D[] limbTextures = { LIMBHead, LIMBhand, LIMBbody, LIMBleg, LIMBkidney, LIMBliver, LIMBheart, LIMBsteak, LIMBbacon };
                // A gore setting of 2 throws 2 limbs and 3 throws 4. Gore of 1 or less skips the
                // splat and limbs entirely.
                int count = gore == 3 ? 4 : 2;
                for (int i = 0; i < count; i++)
                {
                    Limbs limb = new Limbs();
                    limb.Type = random.Next(limbTextures.Length);
                    limb.Character = limbTextures[limb.Type];
                    limb.Position = at + new Vector2(50, 80);
                    // Limbs fly sideways at -6 to 6 and upward at 4 to 9.9 per tick.
                    limb.SpeedX = random.Next(-60, 61) / 10f;
                    limb.SpeedY = -random.Next(40, 100) / 10f;
                    limb.shadowCast = 100;
                    limbs.Add(limb);
                    limbsStats++;
                }
            }
            comboAmount++;
            comboTimer = 0;
            // The combo colour is picked only on reaching exactly 10. Later kills in the same
            // combo keep it.
            if (comboAmount == 10)
            {
                comboColourR = random.Next(128, 256);
                comboColourG = random.Next(128, 256);
                comboColourB = random.Next(128, 256);
            }
            if (!displayXbutton && random.Next(100) < 2)
            {
                displayXbutton = true;
                xbuttonTimer = 0;
                // In co-op, player 2 gets the offer on a coin flip, but only while standing.
                // Otherwise it goes to player 1.
                displayXbuttonPlayer = isCoop && random.Next(2) == 0 && Player2.Health > 0 ? 2 : 1;
            }
        }

        // A blast: from a boom zombie (player number 0) it hurts players and leaves goo, else it hurts enemies.
        void Blast(Vector2 at, int blastDamage, int playerNumber)
        {
            // The blast does no damage here. It hurts on its first Update tick, through
            // UpdateShots for players and HitsOn for enemies.
            Explosion blast = new Explosion();
            blast.Position = at;
            blast.Damage = blastDamage;
            blast.PlayerNumber = playerNumber;
            explosion.Add(blast);
            if (playerNumber == 0)
            {
                boomEngine.EmitterLocation = at;
                boomPlay = true;
                boomTimer = 0;
                Goo goo = new Goo();
                // The goo is centred on the blast by the SplatSpit1 texture's size.
                goo.Position = at - new Vector2(SplatSpit1.Width / 2, SplatSpit1.Height / 2);
                gooPool.Add(goo);
            }
            else
            {
                explosionEngine.EmitterLocation = at;
                playExplosion = true;
                explosionTimer = 0;
            }
            bang.Play();
            shake = true;
            shakeTime = 0;
        }

        void AddPool(Vector2 at, int type)
        {
            SpitPool pool = new SpitPool();
            pool.Type = type;
            // The pool is centred on the point. Its Box has the SplatSpit1 texture's size, and
            // HitsOn tests that Box.
            pool.Position = at - new Vector2(SplatSpit1.Width / 2, SplatSpit1.Height / 2);
            pool.Box = new Rectangle((int)pool.Position.X, (int)pool.Position.Y, SplatSpit1.Width, SplatSpit1.Height);
            spitPool.Add(pool);
        }

        // Bullets fly (explosive ones burst where they end), spit lands as a pool (hurting a player it lands on),
        // blasts hurt players, pools and goo fade.
        void UpdateShots()
        {
            foreach (Bullet bullet in bullets.ToList())
            {
                // Bullets already marked by HitsOn are dropped without moving, and their impact
                // blast already happened there.
                if (!bullet.Remove)
                {
                    bullet.Update();
                    if (bullet.Remove && bullet.explosive)
                    {
                        // Only a bullet that runs out of range this tick blasts where it stops.
                        Blast(bullet.Position, bullet.Damage * 2, bullet.PlayerNumber);
                    }
                }
                if (bullet.Remove)
                {
                    bullets.Remove(bullet);
                }
            }
            List<Player> fighters = Fighters();
            foreach (Spit spit in spits.ToList())
            {
                spit.Update();
                if (spit.Landed)
                {
                    spits.Remove(spit);
                    AddPool(spit.Position, 0);
                    SpitEngine.EmitterLocation = spit.Position;
                    isSpit = true;
                    // The landing point itself decides the hit: a standing, unhurt player whose
                    // Box contains it is hurt.
                    foreach (Player player in fighters)
                    {
                        if (player.Box.Contains(spit.Position) && !player.Hurt)
                        {
                            HurtPlayer(player);
                        }
                    }
                }
            }
            foreach (Explosion blast in explosion.ToList())
            {
                // Update runs before the checks, so a blast made this tick is Blasting now and
                // hits players at once. Player blasts instead reach enemies on the next enemy
                // update.
                blast.Update();
                foreach (Player player in fighters)
                {
                    // Boom blasts hurt any standing player whose box centre is within the radius,
                    // once, on the first tick only.
                    if (blast.PlayerNumber == 0 && blast.Blasting && blast.Reaches(player.Box.Center.ToVector2()) && !player.Hurt)
                    {
                        HurtPlayer(player);
                    }
                }
                if (blast.Remove)
                {
                    explosion.Remove(blast);
                }
            }
            foreach (SpitPool pool in spitPool.ToList())
            {
                pool.Update();
                if (pool.Remove)
                {
                    spitPool.Remove(pool);
                }
            }
            foreach (Goo goo in gooPool.ToList())
            {
                goo.Update();
                if (goo.Remove)
                {
                    gooPool.Remove(goo);
                }
            }
        }
    }
}
