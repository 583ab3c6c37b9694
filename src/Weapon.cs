/*
 * Holds one weapon's stats, textures and sound, and positions its sprite and muzzle relative to
 * the wielder. Clone copies stats onto a supplied instance. Update recomputes Offset and GunEnd
 * from Type and the Direction property. Draw picks a texture and flip from its own direction
 * argument. The positions are fixed pixel values per type and facing, so Update has to run after
 * Direction changes for Offset and GunEnd to match it.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;
#endregion

namespace nightofthefred
{
    public class Weapon
    {
        public string Name { get; set; }
        public int Damage { get; set; }
        public int Wait { get; set; }
        public int Velocity { get; set; }
        public int Ammo { get; set; }
        public int MaxAmmo { get; set; }
        public int BulletAmount { get; set; }
        public float Accuracy { get; set; }
        public Texture2D Character { get; set; }
        public Texture2D CharacterFront { get; set; }
        public Texture2D CharacterFlip { get; set; }
        public Texture2D BulletTexture { get; set; }
        public bool Rainbow = false;
        public int AmmoUsed = 1;
        public int AmmoUsed2;

        public int reloadTimer = 0;
        public int ReloadTime { get; set; }

        /// <summary>
        /// Sprite offset set by Update; it keeps its previous value when no branch matches.
        /// </summary>
        public Vector2 Offset = new Vector2(0, 0);
        public int Direction { get; set; }
        public int Mobility;
        public string Type { get; set; }
        public bool explosive;
        public bool acid;

        public SoundEffect sound;
        public bool fire;
        public bool Hoz = false;
        /// <summary>
        /// Muzzle point for the current facing; it is reset to zero on each Update, so Direction 1
        /// and unknown types leave it at zero.
        /// </summary>
        public Vector2 GunEnd = new Vector2(0, 0);

        /// <summary>
        /// Copies the listed values onto Newweapon and returns that same instance. Textures and
        /// sound are shared references. Members not assigned here, such as CharacterFlip, Offset
        /// and reloadTimer, keep Newweapon's own values, and this instance's fields are not read.
        /// </summary>
        public Weapon Clone(Weapon weapon, Weapon Newweapon)
        {
            Newweapon.Name = weapon.Name;
            Newweapon.Ammo = weapon.Ammo;
            Newweapon.Damage = weapon.Damage;
            Newweapon.BulletAmount = weapon.BulletAmount;
            Newweapon.Accuracy = weapon.Accuracy;
            Newweapon.Velocity = weapon.Velocity;
            Newweapon.Wait = weapon.Wait;
            Newweapon.sound = weapon.sound;
            Newweapon.Type = weapon.Type;
            Newweapon.ReloadTime = weapon.ReloadTime;
            Newweapon.BulletTexture = weapon.BulletTexture;
            Newweapon.Character = weapon.Character;
            Newweapon.CharacterFront = weapon.CharacterFront;
            Newweapon.Mobility = weapon.Mobility;
            Newweapon.MaxAmmo = weapon.MaxAmmo;
            Newweapon.Rainbow = weapon.Rainbow;
            Newweapon.explosive = weapon.explosive;
            Newweapon.acid = weapon.acid;
            Newweapon.fire = weapon.fire;
            return Newweapon;
        }

        /// <summary>
        /// Type is matched case-sensitively against five names. For example, a Pistol with
        /// Direction 2 gets GunEnd (110, 30) and Offset (7, 60), and a Sniper with Direction 1 gets
        /// GunEnd (0, 0) and Offset (30, 10).
        /// </summary>
        public void Update(GameTime gametime)
        {

            GunEnd = new Vector2(0, 0);
            if (Type == "Sniper")
            {
                if (Direction == 4)
                {
                    GunEnd = new Vector2(75, 40);
                    Offset = new Vector2(-90, 50);
                }
                if (Direction == 3)
                {

                    GunEnd = new Vector2(40, 25);
                    Offset = new Vector2(30, 52);
                }
                if (Direction == 2)
                {

                    GunEnd = new Vector2(80, 40);
                    Offset = new Vector2(-50, 50);
                }
                if (Direction == 1)
                {

                    Offset = new Vector2(30, 10);
                }
            }
            // Big2 differs from Big only in its Direction 2 values.
            if (Type == "Big2")
            {
                if (Direction == 4)
                {
                    GunEnd = new Vector2(75, 25);
                    Offset = new Vector2(-90, 40);
                }
                if (Direction == 3)
                {

                    GunEnd = new Vector2(40, 25);
                    Offset = new Vector2(30, 52);
                }
                if (Direction == 2)
                {

                    GunEnd = new Vector2(80, 25);
                    Offset = new Vector2(-20, 40);
                }
                if (Direction == 1)
                {

                    Offset = new Vector2(30, 10);
                }
            }
            if (Type == "Big")
            {
                if (Direction == 4)
                {
                    GunEnd = new Vector2(75, 25);
                    Offset = new Vector2(-90, 40);
                }
                if (Direction == 3)
                {

                    GunEnd = new Vector2(40, 25);
                    Offset = new Vector2(30, 52);
                }
                if (Direction == 2)
                {

                    GunEnd = new Vector2(100, 25);
                    Offset = new Vector2(7, 40);
                }
                if (Direction == 1)
                {

                    Offset = new Vector2(30, 10);
                }
            }
            if (Type == "Pistol")
            {
                if (Direction == 4)
                {
                    GunEnd = new Vector2(75, 30);
                    Offset = new Vector2(-90, 60);
                }
                if (Direction == 3)
                {

                    GunEnd = new Vector2(40, 30);
                    Offset = new Vector2(30, 52);
                }
                if (Direction == 2)
                {

                    GunEnd = new Vector2(110, 30);
                    Offset = new Vector2(7, 60);
                }
                if (Direction == 1)
                {

                    Offset = new Vector2(30, 10);
                }
            }
            // Shotgun matches Pistol except for Direction 4, where GunEnd X is 10 lower and Offset
            // X is 10 higher.
            if (Type == "Shotgun")
            {
                if (Direction == 4)
                {
                    GunEnd = new Vector2(65, 30);
                    Offset = new Vector2(-80, 60);
                }
                if (Direction == 3)
                {

                    GunEnd = new Vector2(40, 30);
                    Offset = new Vector2(30, 52);
                }
                if (Direction == 2)
                {

                    GunEnd = new Vector2(110, 30);
                    Offset = new Vector2(7, 60);
                }
                if (Direction == 1)
                {

                    Offset = new Vector2(30, 10);
                }
            }
        }

        /// <summary>
        /// Uses the argument Direction, not the property. 4 draws Character as is, 3 draws
        /// CharacterFront and 2 mirrors Character horizontally. Position.Y is passed as the layer
        /// depth.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, Vector2 Position, int Direction)
        {
            if (Direction == 4)
            {
                spriteBatch.Draw(Character, Position, null, Color.White, 0, new Vector2(0, 0), 1.0f, SpriteEffects.None, Position.Y);
            }

            if (Direction == 3)
            {
                spriteBatch.Draw(CharacterFront, Position, null, Color.White, 0, new Vector2(0, 0), 1.0f, SpriteEffects.None, Position.Y);
            }

            if (Direction == 2)
            {
                spriteBatch.Draw(Character, Position, null, Color.White, 0, new Vector2(0, 0), 1.0f, SpriteEffects.FlipHorizontally, Position.Y);
            }
            else
            {
                // Any Direction other than 2 reaches this branch, which draws Character at a
                // far-off point using the short overload.
                spriteBatch.Draw(Character, new Vector2(100000000, 10000000), Color.White);
            }
        }
    }
}
