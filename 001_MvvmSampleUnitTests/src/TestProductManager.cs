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
            var protuctManager = new ProductManager();

            // Act
            var result = protuctManager.GetProducts();

            // Assert
            Assert.IsTrue(result.Count > 0);
        }
    }
}
