/*
 * Checks under the neutral culture and under es-ES that every non-public static Bitmap or Icon
 * property of Resources returns exactly its declared type.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DeductionSpace.Properties;
using Xunit;

namespace DeductionSpace.Tests {
    public class ResourcesTests {
        [Theory]
        [InlineData(null)]
        [InlineData("es-ES")]
        public void EveryImageAndIconResolvesToItsDeclaredType(string culture) {
            var images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap) || p.PropertyType == typeof(Icon)).ToList();
            // Adding or removing an image or icon resource changes this count.
            Assert.Equal(32, images.Count);
            Resources.Culture = culture == null ? null : new CultureInfo(culture);
            try {
                foreach (var p in images)
                    Assert.IsType(p.PropertyType, p.GetValue(null));
            } finally {
                // Resets the shared culture so that later tests read the default resources.
                Resources.Culture = null;
            }
        }
    }
}
