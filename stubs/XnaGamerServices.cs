// Stand-in for Microsoft.Xna.Framework.GamerServices, an XNA 4.0 namespace (Xbox LIVE and console services)
// that MonoGame does not have. The game only names it in using lines, so an empty namespace serves.
namespace Microsoft.Xna.Framework.GamerServices
{
}
