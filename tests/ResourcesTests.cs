using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Resources;
using Xunit;

namespace Branding.Tests;

public class ResourcesTests
{
  [Fact]
  public void EveryKeyTheStaticConstructorReadsIsAString()
  {
    // WPF does not load here, so the resource is read from the built assembly, not through the control.
    var assembly = Assembly.Load("Branding");
    using var stream = assembly.GetManifestResourceStream("Branding.Properties.Resources.resources");
    Assert.NotNull(stream);
    using var reader = new ResourceReader(stream);
    var values = reader.Cast<System.Collections.DictionaryEntry>().ToDictionary(e => (string)e.Key, e => e.Value);

    var optional = new[] { "department", "partner", "channel", "campaign", "language" };
    foreach (var key in new[] { "iolodefault_shortname", "iolodefault_ecommid", "iolodefault_productid" }.Concat(optional))
    {
      Assert.True(values.TryGetValue(key, out var value), key + " is missing");
      Assert.IsType<string>(value);
    }

    // An optional tag that holds its placeholder must match the literal the constructor compares it with.
    using var pe = new PEReader(File.OpenRead(assembly.Location));
    var md = pe.GetMetadataReader();
    var literals = new HashSet<string>();
    for (var h = MetadataTokens.UserStringHandle(1); !h.IsNil; h = md.GetNextHandle(h))
      literals.Add(md.GetUserString(h));
    foreach (var key in optional)
      Assert.Contains((string)values[key]!, literals);
  }
}
