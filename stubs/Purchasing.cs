// Stand-in for the store's billing, a service that is not rebuilt here: every purchase comes back unpaid
// unless a test sets paid itself.
namespace UnityEngine.Purchasing
{
	public static class Store
	{
		public static bool paid;

		public static bool InitiatePurchase(string productId) { return paid; }
	}
}
