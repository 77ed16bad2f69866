/*
 * A WPF control whose static constructor reads branding metadata from the assembly's resources
 * once, before the type is first used, into static properties shared by every instance. Mandatory
 * tags are read under a fixed key prefix and upper-cased. Optional tags are stored only when the
 * resource value differs from its placeholder text.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Branding
{
public class BrandingControl : Control
{
  public static string ShortName { get; set; }
  public static string ECommID { get; set; }
  public static string ProductID { get; set; }
  public static string Department { get; private set; }
  public static string Partner { get; private set; }
  public static string Channel { get; private set; }
  public static string Campaign { get; private set; }
  public static string Language { get; private set; }

  static BrandingControl()
  {

    // Makes the control look up a default style keyed to its own type instead of the base
    // Control's.
    DefaultStyleKeyProperty.OverrideMetadata(typeof(BrandingControl), new FrameworkPropertyMetadata(typeof(BrandingControl)));

    // Builds keys such as "iolodefault_productid".
    var prefix = "iolodefault";

    //initialize mandatory metadata tags
    ShortName         = Properties.Resources.ResourceManager.GetObject(prefix + "_shortname").ToString().ToUpper();
    ECommID           = Properties.Resources.ResourceManager.GetObject(prefix + "_ecommid").ToString().ToUpper();
    ProductID         = Properties.Resources.ResourceManager.GetObject(prefix + "_productid").ToString().ToUpper();

    //initiallize optional metadata tags
    string tmp;
    tmp = (string)Properties.Resources.ResourceManager.GetObject("department");
    // If the value equals the placeholder, Department stays null.
    if (! tmp.Equals("XDEPARTMENTX"))
    {
      Department = tmp;
    }

    tmp = (string)Properties.Resources.ResourceManager.GetObject("partner");
    if (!tmp.Equals("XPARTNERX"))
    {
      Partner = tmp;
    }

    tmp = (string)Properties.Resources.ResourceManager.GetObject("channel");
    if (!tmp.Equals("XCHANNELX"))
    {
      Channel = tmp;
    }

    tmp = (string)Properties.Resources.ResourceManager.GetObject("campaign");
    if (!tmp.Equals("XCAMPAIGNX"))
    {
      Campaign = tmp;
    }

    tmp = (string)Properties.Resources.ResourceManager.GetObject("language");
    if (!tmp.Equals("XLANGUAGEX"))
    {
      Language = tmp;
    }



  }


}
}
