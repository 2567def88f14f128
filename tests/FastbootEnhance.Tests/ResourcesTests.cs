/*
 * Checks every public static string property of Resources: it expects 121 of them and requires
 * each to give non-blank text under the invariant culture and the same text under fr-FR.
 * Resources.Culture is shared static state, so the test saves it first and restores it in finally,
 * whether an assertion fails or not.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using FastbootEnhance.Properties;
using Xunit;

namespace FastbootEnhance.Tests {
  public class ResourcesTests {
    [Fact]
    public void EveryStringComesFromTheEmbeddedResource() {
      var properties = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
          .Where(p => p.PropertyType == typeof(string)).ToList();
      Assert.Equal(121, properties.Count);

      var saved = Resources.Culture;
      try {
        Resources.Culture = CultureInfo.InvariantCulture;
        var texts = properties.Select(p => (string)p.GetValue(null)).ToList();
        Assert.All(texts, text => Assert.False(string.IsNullOrWhiteSpace(text)));

        // A culture with no resources of its own falls back to the same text.
        Resources.Culture = CultureInfo.GetCultureInfo("fr-FR");
        // The list comparison requires every property to return the same text, in the same order,
        // as under the invariant culture.
        Assert.Equal(texts, properties.Select(p => (string)p.GetValue(null)));
      } finally {
        Resources.Culture = saved;
      }
    }
  }
}
