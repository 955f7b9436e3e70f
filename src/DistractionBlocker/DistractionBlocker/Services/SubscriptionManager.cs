// Stand-in for the store's subscription (billing) service: it finds no subscription, so the app stays on the free plan.
namespace DistractionBlocker.Services;

public static class SubscriptionManager
{
    /// <summary>
    /// The empty body means calling this changes no state.
    /// </summary>
    public static void Load()
    {
    }
}
