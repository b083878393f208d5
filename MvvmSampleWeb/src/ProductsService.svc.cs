using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using WcfEntitiesSample.Model;

namespace MvvmSample.Web
{
    /// <summary>
    /// Allowed lets the service run whether or not the host turns on ASP.NET compatibility mode;
    /// Required would refuse to start without it.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class ProductsService : IProductsService
	{
		#region Method
		public WcfEntitiesSample.Model.Product GetProductByID(int id)
		{
			// A new ProductManager is made for each call, so nothing is kept between requests or
			// shared across calls.
			return new ProductManager().GetProductById(id);
		}

		public IList<WcfEntitiesSample.Model.Product> GetProducts()
		{
			return new ProductManager().GetProducts();
		}

		public void UpdateProductName(int id, string name)
		{
			new ProductManager().UpdateProductName(id, name);
		}
		#endregion

	}

	/// <summary>
	/// Only members marked OperationContract are exposed to clients; a new method needs that
	/// attribute to be callable.
	/// </summary>
	[ServiceContract]
	public interface IProductsService
	{
		/// <summary>
		/// Gets the product by ID.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns></returns>
		[OperationContract]
		Product GetProductByID(int id);

		/// <summary>
		/// Gets the products.
		/// </summary>
		/// <returns></returns>
		[OperationContract]
		IList<Product> GetProducts();

		/// <summary>
		/// Updates the name of the product.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="name">The name.</param>
		[OperationContract]
		void UpdateProductName(int id, String name);
	}
}
