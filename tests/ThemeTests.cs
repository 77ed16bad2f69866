/*
 * Checks that the built Branding assembly carries the compiled generic theme and a ThemeInfo
 * attribute, which WPF needs to find the control's default style. The theme is found as an entry
 * in the assembly's WPF resources and the attribute by name in raw metadata, so neither check
 * loads WPF.
 */
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Resources;
using Xunit;

namespace Branding.Tests;

public class ThemeTests
{
  [Fact]
  public void TheAssemblyCarriesTheGenericThemeAndPointsWpfAtIt()
  {
    var assembly = Assembly.Load("Branding");
    using (var stream = assembly.GetManifestResourceStream("Branding.g.resources"))
    {
      Assert.NotNull(stream);
      using var reader = new ResourceReader(stream);
      // The build compiles Themes/Generic.xaml into this lowercase .baml key inside
      // Branding.g.resources.
      Assert.Contains("themes/generic.baml", reader.Cast<System.Collections.DictionaryEntry>().Select(e => (string)e.Key));
    }

    // ThemeInfo's type lives in PresentationFramework, which does not load here: read the metadata instead.
    using var pe = new PEReader(File.OpenRead(assembly.Location));
    var md = pe.GetMetadataReader();
    var attributeTypes = md.GetAssemblyDefinition().GetCustomAttributes()
      .Select(handle => md.GetCustomAttribute(handle).Constructor)
      .Where(ctor => ctor.Kind == HandleKind.MemberReference)
      .Select(ctor => md.GetMemberReference((MemberReferenceHandle)ctor).Parent)
      .Where(type => type.Kind == HandleKind.TypeReference)
      .Select(type => md.GetString(md.GetTypeReference((TypeReferenceHandle)type).Name));
    Assert.Contains("ThemeInfoAttribute", attributeTypes);
  }
}
