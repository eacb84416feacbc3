using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Grouper.Tests
{
   /// <summary>Where the repository lies, and fresh folders for a test's files.</summary>
   internal static class TestUmgebung
   {
      private static string Root([CallerFilePath] string pfad = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(pfad), "..", ".."));

      /// <summary>The repository's root folder (where Grouper.csproj lies).</summary>
      public static string RepoRoot => Root();

      /// <summary>A new empty folder under the system's temp folder.</summary>
      public static string NeuerOrdner()
      {
         var ordner = Path.Combine(Path.GetTempPath(), "grouper-tests", Guid.NewGuid().ToString("N"));
         Directory.CreateDirectory(ordner);
         return ordner;
      }
   }
}
