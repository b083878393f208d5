namespace WcfEntitiesSample.Model
{
	/// <summary>
	/// A product, as the service returns it and as Products.xml stores it.
	/// </summary>
	public class Product
	{
		public int ProductID { get; set; }

		public string Name { get; set; }
	}
}
