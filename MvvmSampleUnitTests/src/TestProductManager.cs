using System;
using MvvmSample.Web;
using WcfEntitiesSample.Model;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MvvmSample.UnitTests
{
    /// <summary>
    /// MSTest discovers this class only through the attribute; methods inside run as separate
    /// tests.
    /// </summary>
    [TestClass]
    public class TestProductManager
    {
        /// <summary>
        /// Needs a non-empty product source; an empty list fails the assertion.
        /// </summary>
        [TestMethod]
        public void TestGetProducts()
        {
            // Arrange
            var productManager = new ProductManager();

            // Act
            var result = productManager.GetProducts();

            // Assert
            Assert.IsTrue(result.Count > 0);
        }

        /// <summary>
        /// Finds the product with the ID, and null for an ID that no product has.
        /// </summary>
        [TestMethod]
        public void TestGetProductByID()
        {
            var service = new ProductsService();

            Assert.AreEqual(2, service.GetProductByID(2).ProductID);
            Assert.IsNull(service.GetProductByID(-1));
        }

        /// <summary>
        /// The new name lasts for later calls.
        /// </summary>
        [TestMethod]
        public void TestUpdateProductName()
        {
            var service = new ProductsService();
            var name = Guid.NewGuid().ToString();

            service.UpdateProductName(3, name);

            Assert.AreEqual(name, service.GetProductByID(3).Name);
        }
    }
}
