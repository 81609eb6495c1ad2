// Test helper, not part of the game: runs the start with the billing stand-in answering every
// purchase paid. Only the tests start it, for the paths behind a purchase.
public static class PaidRun
{
    public static int Main(string[] args)
    {
        Soomla.Store.StoreBilling.answerPaidForTests(true);
        return Host.Program.Main(args);
    }
}
