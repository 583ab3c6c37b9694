/*
 * Replaces one of a player's two weapon slots with a weapon chosen at random from fields of Game1.
 * ChangeGun draws a number from 0 to 12 from the game's random generator, and the chained branches
 * map it to a pair of weapons. whichWeapon then decides which one is used: the first of the pair
 * goes into CurrentWeapon when it is 1, and the second goes into SecondWeapon when it is 2.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace nightofthefred
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// whichWeapon is expected to be 1 or 2. Any other value leaves both slots unchanged, but a
        /// random number is still drawn, so the generator's sequence advances either way.
        /// </summary>
        void ChangeGun(Player player, int whichWeapon)
        {
            // Next(13) returns 0 through 12, so each later branch has a 1 in 13 chance. The
            // Uzi/mp40 branch is the exception: it covers both 0 and 1, giving it a 2 in 13
            // chance.
            int whichgun = random.Next(13);
            if (player.Equipped == 4)
            {
                player.CurrentWeapon.MaxAmmo = player.CurrentWeapon.MaxAmmo;
            }
            if (player.Equipped == 2)
            {
                player.SecondWeapon.MaxAmmo = player.SecondWeapon.MaxAmmo;
            }
            // Only one of each branch's two assignments can run per call, so the slot not chosen
            // by whichWeapon is never touched. For example, whichgun 0 with whichWeapon 2 sets
            // SecondWeapon to mp40 and leaves CurrentWeapon as it was.
            if (whichgun <= 1) //uzi and mp40
            {
                if (whichWeapon == 1)
                { player.CurrentWeapon = Uzi; }
                if (whichWeapon == 2)
                { player.SecondWeapon = mp40; }
            }
            else if (whichgun == 2) //ak and scar
            {
                if (whichWeapon == 1)
                { player.CurrentWeapon = AK; }
                if (whichWeapon == 2)
                { player.SecondWeapon = Scar; }
            }
            else if (whichgun == 3) //Normal and ranger
            {
                if (whichWeapon == 1)
                { player.CurrentWeapon = Normal; }
                if (whichWeapon == 2)
                { player.SecondWeapon = Ranger; }
            }
            else if (whichgun == 4) //Brick and water
            {
                if (whichWeapon == 1)
                { player.CurrentWeapon = Brick; }
                if (whichWeapon == 2)
                { player.SecondWeapon = Water; }
            }
            else if (whichgun == 5) //Barret and lazersniper
            {
                if (whichWeapon == 1)
                { player.CurrentWeapon = Barret; }
                if (whichWeapon == 2)
                { player.SecondWeapon = Lazersniper; }
            }
            else if (whichgun == 6) //flame and acid
            {
                if (whichWeapon == 1)
                { player.CurrentWeapon = Flame; }
                if (whichWeapon == 2)
                { player.SecondWeapon = Acid; }
            }

            else if (whichgun == 7) //Rocket and Jav
            {
                if (whichWeapon == 1)
                { player.CurrentWeapon = Rocket; }
                if (whichWeapon == 2)
                { player.SecondWeapon = Jav; }
            }
            else if (whichgun == 8) //deagle and revolver
            {
                if (whichWeapon == 1)
                { player.CurrentWeapon = Deagle; }
                if (whichWeapon == 2)
                { player.SecondWeapon = Revolver; }
            }
            else if (whichgun == 9) //famas and m16
            {
                if (whichWeapon == 1)
                { player.CurrentWeapon = Famas; }
                if (whichWeapon == 2)
                { player.SecondWeapon = M16; }
            }
            else if (whichgun == 10) //pulse and m1
            {
                if (whichWeapon == 1)
                { player.CurrentWeapon = Pulse; }
                if (whichWeapon == 2)
                { player.SecondWeapon = M1; }
            }
            else if (whichgun == 11) //cane and pir
            {
                if (whichWeapon == 1)
                { player.CurrentWeapon = Cane; }
                if (whichWeapon == 2)
                { player.SecondWeapon = Pir; }
            }
            else if (whichgun == 12) //harpoon and rain
            {
                if (whichWeapon == 1)
                { player.CurrentWeapon = Harpoon; }
                if (whichWeapon == 2)
                { player.SecondWeapon = Rain; }
            }
        }
    }
}
