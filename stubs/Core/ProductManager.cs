// Stand-in for the installer host's library (MySql.Installer.Core): the installed packages the
// host knows of.
using MySql.Installer.Core.Controllers;
using System;
using System.Collections.Generic;

namespace MySql.Installer.Core.Product
{
  public enum PackageArchitecture
  {
    X86,
    X64
  }

  /// <summary>
  /// The packages installed on this machine; the host fills the list.
  /// </summary>
  public static class ProductManager
  {
    public static List<Package> InstalledPackages { get; } = new List<Package>();
  }

  public class Product
  {
    public Product(string name, bool isServerProduct)
    {
      Name = name;
      IsServerProduct = isServerProduct;
    }

    public string Name { get; }

    public bool IsServerProduct { get; }
  }

  public class Package
  {
    public Package(Product product, Version normalizedVersion, PackageArchitecture architecture)
    {
      Product = product;
      NormalizedVersion = normalizedVersion;
      Architecture = architecture;
    }

    public Product Product { get; }

    public Version NormalizedVersion { get; }

    public PackageArchitecture Architecture { get; }

    /// <summary>
    /// Gets or sets the configuration controller the host created for this package.
    /// </summary>
    public ProductConfigurationController Controller { get; set; }
  }
}
