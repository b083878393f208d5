/*
 * Keeps products in an XML file: every lookup deserializes the whole list afresh, and a rename
 * reloads it, changes one entry and serializes the full list back over the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace WcfEntitiesSample.Model
{
	/// <summary>
	/// Reads the products from App_Data/Products.xml on each call; a rename writes the file back.
	/// </summary>
	public class ProductManager
	{
		static readonly string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "Products.xml");
		static readonly XmlSerializer serializer = new XmlSerializer(typeof(List<Product>));

		public Product GetProductById(int id)
		{
			// Returns null when no product has the id.
			return GetProducts().FirstOrDefault(p => p.ProductID == id);
		}

		public IList<Product> GetProducts()
		{
			using (var stream = File.OpenRead(path))
				return (List<Product>)serializer.Deserialize(stream);
		}

		public void UpdateProductName(int id, string name)
		{
			var products = GetProducts();
			// Throws if no product matches, before the file is touched.
			products.First(p => p.ProductID == id).Name = name;
			using (var stream = File.Create(path))
				serializer.Serialize(stream, products);
		}
	}
}
