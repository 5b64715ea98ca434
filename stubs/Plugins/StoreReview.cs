// Stand-in for the store-review plug-in (app store, not rebuilt): records the app whose review page
// was asked for, as a phone would open it in the store.
namespace Plugin.StoreReview
{
    public class StoreReviewImplementation
    {
        public string PaginaAberta { get; private set; }

        public void OpenStoreReviewPage(string appId)
        {
            PaginaAberta = appId;
        }
    }

    public static class CrossStoreReview
    {
        public static StoreReviewImplementation Current { get; } = new StoreReviewImplementation();
    }
}
