// Stand-in for XNA's Gamer Services (Microsoft.Xna.Framework.GamerServices), which MonoGame lacks.
// Sign-in and the Marketplace are services that are not rebuilt: this holds only what Game1 calls.
// It answers unpaid (IsTrialMode is true), nobody is signed in, and ShowMarketplace shows nothing;
// only a test's own call sets IsTrialMode or signs a gamer in.
namespace Microsoft.Xna.Framework.GamerServices
{
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game) { }
    }

    public static class Guide
    {
        public static bool IsTrialMode { get; set; } = true;

        public static void ShowMarketplace(PlayerIndex player) { }
    }

    public class Gamer
    {
        public static SignedInGamerCollection SignedInGamers { get; } = new SignedInGamerCollection();
    }

    public class SignedInGamer : Gamer
    {
        public GamerPrivileges Privileges { get; } = new GamerPrivileges();
    }

    public class GamerPrivileges
    {
        public bool AllowPurchaseContent { get; set; }
    }

    public class SignedInGamerCollection
    {
        readonly SignedInGamer[] gamers = new SignedInGamer[4];

        public SignedInGamer this[PlayerIndex player]
        {
            get { return gamers[(int)player]; }
            set { gamers[(int)player] = value; }
        }
    }
}
