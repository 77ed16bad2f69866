/*
 * Prints BrandingControl's static branding values to the console, then opens a WPF window that
 * hosts a BrandingControl.
 */
using System;
using System.Windows;
using Branding;

namespace Example
{
public static class Program
{
  /// <summary>
  /// WPF objects must be created on a single-threaded apartment thread, so Main needs this
  /// attribute.
  /// </summary>
  [STAThread]
  public static void Main()
  {
    Console.WriteLine("ShortName:  " + BrandingControl.ShortName);
    Console.WriteLine("ECommID:    " + BrandingControl.ECommID);
    Console.WriteLine("ProductID:  " + BrandingControl.ProductID);
    Console.WriteLine("Department: " + BrandingControl.Department);
    Console.WriteLine("Partner:    " + BrandingControl.Partner);
    Console.WriteLine("Channel:    " + BrandingControl.Channel);
    Console.WriteLine("Campaign:   " + BrandingControl.Campaign);
    Console.WriteLine("Language:   " + BrandingControl.Language);

    new Application().Run(new Window { Title = "Branding", Content = new BrandingControl() });
  }
}
}
