using System.Reflection;
using System.Resources;
using Xunit;

namespace Branding.Tests;

public class ResourcesTests
{
  [Fact]
  public void EveryKeyTheStaticConstructorReadsIsAString()
  {
    // WPF does not load here, so the resource is read from the built assembly, not through the control.
    using var stream = Assembly.Load("Branding").GetManifestResourceStream("Branding.Properties.Resources.resources");
    Assert.NotNull(stream);
    using var reader = new ResourceReader(stream);
    var values = reader.Cast<System.Collections.DictionaryEntry>().ToDictionary(e => (string)e.Key, e => e.Value);

    foreach (var key in new[] { "iolodefault_shortname", "iolodefault_ecommid", "iolodefault_productid",
                                "department", "partner", "channel", "campaign", "language" })
    {
      Assert.True(values.TryGetValue(key, out var value), key + " is missing");
      Assert.IsType<string>(value);
    }
  }
}
