using System;
using Xunit;

namespace PerdaTests
{
   /// <summary>FIRST, PREVIOUS, NEXT and LAST over three rows whose keys sort a &lt; b &lt; c as uuid.</summary>
   public class BrowseTests
   {
      static readonly Guid A = Guid.Parse("0a000000-0000-0000-0000-000000000000");
      static readonly Guid B = Guid.Parse("0b000000-0000-0000-0000-000000000000");
      static readonly Guid C = Guid.Parse("c0000000-0000-0000-0000-000000000000");

      public BrowseTests( )
      {
         Site.Execute("DELETE FROM Perda");
         Site.Insert(cliente: "a", key: A);
         Site.Insert(cliente: "b", key: B);
         Site.Insert(cliente: "c", key: C);
      }

      /// <summary>Posts the event from the page showing <paramref name="key"/>; the client shown after.</summary>
      static string Browse( Site site, Guid key, string eventName )
      {
         var fields = Site.Fields(site.Page("UPD," + key));
         fields["_EventName"] = eventName;
         return Site.Edit(Site.Body(site.Post("UPD," + key, fields)), "PERDACLIENTE").Value;
      }

      [Fact]
      public void NextAndPreviousMoveOneRowAndStopAtTheEnds( )
      {
         var site = new Site();
         Assert.Equal("b", Browse(site, A, "NEXT"));
         Assert.Equal("c", Browse(site, B, "NEXT"));
         Assert.Equal("c", Browse(site, C, "NEXT"));
         Assert.Equal("a", Browse(site, B, "PREVIOUS"));
         Assert.Equal("a", Browse(site, A, "PREVIOUS"));
      }

      [Fact]
      public void FirstAndLastShowTheEndRows( )
      {
         var site = new Site();
         Assert.Equal("a", Browse(site, B, "FIRST"));
         Assert.Equal("c", Browse(site, B, "LAST"));
      }
   }
}
