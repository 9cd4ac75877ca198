public static class InAppPurchaseManager
{
	/// <summary>
	/// The product ids of the store, by the index that the buttons pass.
	/// </summary>
	public static string[] allSkus = new string[] {
		"YOUR_SKU_ID_1",
		"YOUR_SKU_ID_2",
		"YOUR_SKU_ID_3",
		"YOUR_SKU_ID_4"
	};
}
