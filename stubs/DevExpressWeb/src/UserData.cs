// Stand-in for DevExpress's licence data record (DevExpress.Internal.UserData), written from its caller, the dashboard viewer designer (DevExpress is not served here).
using System;
using DevExpress.Utils.About;

namespace DevExpress.Internal
{
	/// <summary>
	/// Licence data: the products a registered licence grants. Nothing here makes one.
	/// </summary>
	public sealed class UserData
	{
		private readonly ProductKind[] _Products;

		private UserData(ProductKind[] pProducts)
		{
			_Products = pProducts;
		}

		/// <summary>
		/// Whether the licence grants the product.
		/// </summary>
		public bool IsLicensed(ProductKind pProduct)
		{
			return Array.IndexOf(_Products, pProduct) >= 0;
		}
	}
}
