// Stand-in for the app store (in-app billing): keeps the purchases asked for and answers unpaid, unless a test sets Paid.
using System.Collections.Generic;

namespace AppStore
{
    public static class AppStoreService
    {
        /// <summary>
        /// Whether a purchase is paid; false, so the store answers unpaid. Only a test sets it.
        /// </summary>
        public static bool Paid;

        /// <summary>
        /// The product ids asked for, in order.
        /// </summary>
        public static readonly List<string> Purchases = new List<string>();

        public static bool Purchase(string productId)
        {
            Purchases.Add(productId);
            return Paid;
        }
    }
}
