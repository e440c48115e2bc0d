using System;

namespace HeThongThongMinh
{
    /// <summary>
    /// The demo prints only the unit prices of metal and wood, 400000 and 150000, and never calls
    /// Buy or Sell.
    /// </summary>
    class MaterialPriceDemo
    {
        ////////////////////////////////////////////////////////////////////////////
        /// Design patterns
        public void main()
        {
            // Factory method
            var factory = new FactoryMethod.MaterialFactory();
            
            // Get metal
            Console.WriteLine(factory.GetMaterial(FactoryMethod.MaterialType.Metal).Price());
            // Get wood
            Console.WriteLine(factory.GetMaterial(FactoryMethod.MaterialType.Wood).Price());
        }
    }

    class FactoryMethod
    {
        /// <summary>
        /// Material interface
        /// </summary>
        public interface IMaterial
        {
            /// <summary>
            /// Buy returns kg times the unit price, and Sell returns 80 percent of Buy for the same
            /// kg; every implementation here keeps that relation.
            /// </summary>
            int Buy(int kg);
            string Name();
            int Price();
            double Sell(int kg);
        }

        /// <summary>
        /// Material type enumeration
        /// </summary>
        public enum MaterialType
        {
            /// <summary>
            /// GetMaterial maps each member by name, so the order of these members does not change
            /// which class is returned.
            /// </summary>
            Metal,
            Wood,
            Iron,
            Cement,
            Sand
        }

        /// <summary>
        /// Metal class implementing IMaterial interface
        /// </summary>
        public class Metal : IMaterial
        {
            /// <summary>
            /// The product is computed in int and is not checked, so kg above about 5368 overflows;
            /// 5000 kg gives 2000000000, which just fits.
            /// </summary>
            public int Buy(int kg)
            {
                // Logic to buy metal
                return kg * Price();
            }

            public string Name()
            {
                // Return the name of the material
                return "Metal";
            }

            public int Price()
            {
                // Return the price of the material
                return 400000;
            }

            /// <summary>
            /// Sell multiplies the int from Buy by 0.8, so the resale value is a double even when
            /// the purchase cost is whole; 3 kg gives 1200000 * 0.8 = 960000.
            /// </summary>
            public double Sell(int kg)
            {
                // Logic to sell metal
                return Buy(kg) * 0.8; // Sell at 80% of the buy price
            }
        }

        /// <summary>
        /// Wood class implementing IMaterial interface
        /// </summary>
        public class Wood : IMaterial
        {
            /// <summary>
            /// At 150000 per kg the int product overflows above about 14316 kg.
            /// </summary>
            public int Buy(int kg)
            {
                // Logic to buy wood
                return kg * Price();
            }

            public string Name()
            {
                // Return the name of the material
                return "Wood";
            }

            public int Price()
            {
                // Return the price of the material
                return 150000;
            }

            public double Sell(int kg)
            {
                // Logic to sell wood
                return Buy(kg) * 0.8; // Sell at 80% of the buy price
            }
        }

        /// <summary>
        /// Iron class implementing IMaterial interface
        /// </summary>
        public class Iron : IMaterial
        {
            /// <summary>
            /// At 15000 per kg, 2 kg costs 30000 and resells for 24000.0.
            /// </summary>
            public int Buy(int kg)
            {
                // Logic to buy iron
                return kg * Price();
            }

            public string Name()
            {
                // Return the name of the material
                return "Iron";
            }

            public int Price()
            {
                // Return the price of the material
                return 15000;
            }

            public double Sell(int kg)
            {
                // Logic to sell iron
                return Buy(kg) * 0.8; // Sell at 80% of the buy price
            }
        }

        /// <summary>
        /// Cement class implementing IMaterial interface
        /// </summary>
        public class Cement : IMaterial
        {
            /// <summary>
            /// At 75000 per kg, 4 kg costs 300000 and resells for 240000.0.
            /// </summary>
            public int Buy(int kg)
            {
                // Logic to buy cement
                return kg * Price();
            }

            public string Name()
            {
                // Return the name of the material
                return "Cement";
            }

            public int Price()
            {
                // Return the price of the material
                return 75000;
            }

            public double Sell(int kg)
            {
                // Logic to sell cement
                return Buy(kg) * 0.8; // Sell at 80% of the buy price
            }
        }

        /// <summary>
        /// Sand class implementing IMaterial interface
        /// </summary>
        public class Sand : IMaterial
        {
            /// <summary>
            /// At 375 per kg, 10 kg costs 3750 and resells for 3000.0.
            /// </summary>
            public int Buy(int kg)
            {
                // Logic to buy sand
                return kg * Price();
            }

            public string Name()
            {
                // Return the name of the material
                return "Sand";
            }

            public int Price()
            {
                // Return the price of the material
                return 375;
            }

            public double Sell(int kg)
            {
                // Logic to sell sand
                return Buy(kg) * 0.8; // Sell at 80% of the buy price
            }
        }

        /// <summary>
        /// Material factory for creating instances of IMaterial
        /// </summary>
        public class MaterialFactory
        {
            /// <summary>
            /// Get an instance of IMaterial based on the provided material type
            /// </summary>
            /// <param name="type">Material type</param>
            /// <returns>Instance of IMaterial</returns>
            public IMaterial GetMaterial( MaterialType type)
            {
                // Every call creates a new instance, so two calls never return the same object.
                switch (type)
                {
                    case MaterialType.Cement:
                        return new Cement();
                    case MaterialType.Metal:
                        return new Metal();
                    case MaterialType.Wood:
                        return new Wood();
                    case MaterialType.Sand:
                        return new Sand();
                    case MaterialType.Iron:
                        return new Iron();
                }
                // Any value outside the five named members, such as a cast integer, falls through
                // to null, so callers must check the result before calling Price or Buy.
                return null;
            }
        }
    }
}
