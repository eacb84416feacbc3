using System;
using Xunit;

namespace Grouper.Tests
{
   public class StartTests
   {
      [Fact]
      public void AssemblyLoads()
      {
         Assert.NotNull(typeof(Norbemex.Grouper.Datentypen.Fall).Assembly);
      }
   }
}
