/*
 * Tests for the material code: the demo's console output, the factory's mapping from each enum
 * value to a new material with a fixed name and unit price, null for a value outside the enum, and
 * Buy and Sell amounts, where Buy is kg times unit price and Sell is 80 percent of Buy.
 */
using System;
using System.IO;
using Xunit;

namespace HeThongThongMinh
{
    /// <summary>
    /// A test per job: the demo, the factory, and Buy and Sell.
    /// </summary>
    public class MaterialTests
    {
        [Fact]
        public void DemoPrintsUnitPricesOfMetalThenWood()
        {
            var output = new StringWriter();
            var original = Console.Out;
            // Console output is captured, then restored in the finally block even if the demo
            // throws, so later tests write to the real console.
            Console.SetOut(output);
            try
            {
                new MaterialPriceDemo().main();
            }
            finally
            {
                Console.SetOut(original);
            }
            // Expects the Metal unit price and then the Wood one, each on its own line.
            Assert.Equal("400000" + Environment.NewLine + "150000" + Environment.NewLine, output.ToString());
        }

        [Theory]
        [InlineData(FactoryMethod.MaterialType.Metal, typeof(FactoryMethod.Metal), "Metal", 400000)]
        [InlineData(FactoryMethod.MaterialType.Wood, typeof(FactoryMethod.Wood), "Wood", 150000)]
        [InlineData(FactoryMethod.MaterialType.Iron, typeof(FactoryMethod.Iron), "Iron", 15000)]
        [InlineData(FactoryMethod.MaterialType.Cement, typeof(FactoryMethod.Cement), "Cement", 75000)]
        [InlineData(FactoryMethod.MaterialType.Sand, typeof(FactoryMethod.Sand), "Sand", 375)]
        internal void FactoryGivesANewMaterialOfEachType(FactoryMethod.MaterialType type, Type expected, string name, int price)
        {
            var factory = new FactoryMethod.MaterialFactory();
            var material = factory.GetMaterial(type);
            Assert.IsType(expected, material);
            // A second call must give a different object, so the factory builds a new material on
            // each call.
            Assert.NotSame(material, factory.GetMaterial(type));
            Assert.Equal(name, material.Name());
            Assert.Equal(price, material.Price());
        }

        [Fact]
        public void FactoryGivesNullOutsideTheEnum()
        {
            Assert.Null(new FactoryMethod.MaterialFactory().GetMaterial((FactoryMethod.MaterialType)99));
        }

        /// <summary>
        /// For example, Metal at 3 kg gives 3 × 400000 = 1200000, and 80 percent of that is 960000;
        /// the last row, 2000000000, still fits in an int.
        /// </summary>
        [Theory]
        [InlineData(FactoryMethod.MaterialType.Metal, 3, 1200000, 960000.0)]
        [InlineData(FactoryMethod.MaterialType.Wood, 2, 300000, 240000.0)]
        [InlineData(FactoryMethod.MaterialType.Iron, 2, 30000, 24000.0)]
        [InlineData(FactoryMethod.MaterialType.Cement, 4, 300000, 240000.0)]
        [InlineData(FactoryMethod.MaterialType.Sand, 10, 3750, 3000.0)]
        [InlineData(FactoryMethod.MaterialType.Metal, 5000, 2000000000, 1600000000.0)]
        internal void BuyIsKgTimesPriceAndSellIsEightyPercentOfBuy(FactoryMethod.MaterialType type, int kg, int buy, double sell)
        {
            var material = new FactoryMethod.MaterialFactory().GetMaterial(type);
            Assert.Equal(buy, material.Buy(kg));
            // Sell is a double, so it is compared to six decimal places.
            Assert.Equal(sell, material.Sell(kg), 6);
        }
    }
}
