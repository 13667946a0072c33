/*
 * Checks the fork at pc4 and the purchase prompt. In trial mode, Start or keyboard B at pc4 leads
 * to mad2; in the full game it leads to pz3. On mad2, A goes to mad unless the gamer at
 * PlayerIndex.One is signed in and allowed to buy, and then the scene stays mad2. Guide and
 * SignedInGamers are static and shared with other tests, so each test restores them in finally.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;
using static amadmansguidetohappiness.Tests.Harness;
using Button = Stubs.VirtualController.Button;

namespace amadmansguidetohappiness.Tests
{
    [Collection("game")]
    public class TrialTests
    {
        [Fact]
        public void StartOrKeyboardBAtPc4LeadsATrialToThePurchasePromptAndTheFullGameToPz3()
        {
            bool trial = Guide.IsTrialMode;
            try
            {
                // No value is set before this: IsTrialMode starts as true.
                Begin("pc4");
                Assert.Equal("mad2", Tap(Button.Start));
                Begin("pc4");
                Assert.Equal("mad2", Key('b'));
                Guide.IsTrialMode = false;
                Begin("pc4");
                Assert.Equal("pz3", Tap(Button.Start));
            }
            finally { Guide.IsTrialMode = trial; }
        }

        [Fact]
        public void PurchasePromptAsksTheMarketplaceOnlyForAGamerAllowedToBuy()
        {
            Begin("mad2");
            // No gamer is signed in at PlayerIndex.One here, so A leads to mad.
            Assert.Equal("mad", Tap(Button.A));
            Assert.Equal("mad2", Tap(Button.Y));
            Assert.Equal("pc4", Tap(Button.B));

            SignedInGamer signedIn = Gamer.SignedInGamers[PlayerIndex.One];
            try
            {
                // A signed-in gamer whose AllowPurchaseContent is still false gets the same result
                // as nobody signed in.
                Gamer.SignedInGamers[PlayerIndex.One] = new SignedInGamer();
                Begin("mad2");
                Assert.Equal("mad", Tap(Button.A));
                Gamer.SignedInGamers[PlayerIndex.One].Privileges.AllowPurchaseContent = true;
                Begin("mad2");
                // With the privilege granted, A leaves the scene on mad2. ShowMarketplace does
                // nothing here, so only the scene can be checked.
                Assert.Equal("mad2", Tap(Button.A));
            }
            finally { Gamer.SignedInGamers[PlayerIndex.One] = signedIn; }
        }
    }
}
