// Stand-in for the installer host's library (MySql.Utility): facts about the operating system.
using System;

namespace MySql.Utility.Classes
{
  public static class Win32
  {
    public static bool Is64BitOs => Environment.Is64BitOperatingSystem;
  }
}
