/*
 * Drives the page's Ajax events through Site: each test loads a page or builds a new loss, edits
 * the posted fields, and posts an event name, then checks the answer text or the stored row. The
 * tests cover field checks, loading a row by key, storing through ENTER, and refusals. A post is
 * refused when the script header is missing or when the key field differs from the one the page
 * issued.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Xunit;

namespace PerdaTests
{
   /// <summary>The Ajax events that the page's script sends: field checks and Confirmar.</summary>
   public class AjaxTests
   {
      const string Ins = "INS,00000000-0000-0000-0000-000000000000";
      static readonly Dictionary<string, string> Script = new Dictionary<string, string> { ["GxAjaxRequest"] = "1" };

      /// <summary>
      /// Sets _EventName on the caller's dictionary, so later events sent with the same fields
      /// carry every earlier edit. Headers default to Script, and any status other than OK fails
      /// the test before the body is read.
      /// </summary>
      static string Event( Site site, Dictionary<string, string> fields, string eventName, string kind = "gxajaxEvt", Dictionary<string, string> headers = null )
      {
         fields["_EventName"] = eventName;
         var response = site.Post(kind, fields, headers ?? Script);
         Assert.Equal(HttpStatusCode.OK, response.StatusCode);
         return response.Content.ReadAsStringAsync().Result;
      }

      [Fact]
      public void ValidVolumeAnswersTheRecomputedVolumePerdido( )
      {
         var site = new Site();
         var fields = Site.Fields(site.Page(Ins));
         fields["PERDAPRECOCONC"] = "350.00";
         fields["PERDAVOLUME"] = "4";
         // The expected 1400.00 is 350.00 times 4.
         Assert.Contains("\"A137PerdaVolPerdido\":\"1400.00\"", Event(site, fields, "VALID_PERDAVOLUME"));
      }

      [Fact]
      public void ValidChecksReportAValueOutOfRangeOnItsControl( )
      {
         var site = new Site();
         var fields = Site.Fields(site.Page(Ins));
         fields["PERDAREVENDA"] = "7";
         Assert.Contains("{\"text\":\"Campo Revenda fora do intervalo\",\"att\":\"PERDAREVENDA\"", Event(site, fields, "VALID_PERDAREVENDA"));
         fields["PERDAMARCA"] = "Pirelli";
         // PERDAREVENDA still holds 7 here, yet the answer has no messages, so VALID_PERDAMARCA
         // reports only on its own field.
         Assert.Contains("\"messages\":[]", Event(site, fields, "VALID_PERDAMARCA"));
      }

      [Fact]
      public void ValidKeyLoadsAStoredRowForUpdateAndANewKeyForInsert( )
      {
         var site = new Site();
         var fields = Site.Fields(site.Page(Ins));
         fields["PERDAGUID"] = Site.Insert().ToString();
         var stored = Event(site, fields, "VALID_PERDAGUID");
         Assert.Contains("\"A126PerdaCliente\":\"Cliente A\"", stored);
         // A key that matches a stored row switches the answer to UPD mode; an unknown key (next
         // step) keeps INS.
         Assert.Contains("\"Gx_mode\":\"UPD\"", stored);
         fields["PERDAGUID"] = Guid.NewGuid().ToString();
         Assert.Contains("\"Gx_mode\":\"INS\"", Event(site, fields, "VALID_PERDAGUID"));
      }

      [Fact]
      public void EnterThroughAjaxStoresAndAnswersTheRedirectOrTheMessage( )
      {
         var site = new Site();
         var fields = TransactionTests.NewLoss(site);
         // After storing, the answer redirects to a fresh INS page rather than returning a
         // message.
         Assert.Equal("{\"redirect\":\"/perda.aspx?" + Ins + "\"}", Event(site, fields, "ENTER"));
         Assert.Equal(1400.00m, Site.Column(Guid.Parse(fields["PERDAGUID"]), "PerdaVolPerdido"));

         fields = TransactionTests.NewLoss(site);
         fields["PERDAREVENDA"] = "7";
         // The full Ajax kind carries the range message. The null column below shows nothing was
         // stored for that key.
         Assert.Contains("Campo Revenda fora do intervalo", Event(site, fields, "ENTER", "gxfullajaxEvt"));
         Assert.Null(Site.Column(Guid.Parse(fields["PERDAGUID"]), "PerdaGuid"));
      }

      [Fact]
      public void AjaxCallsWithoutTheScriptsHeaderOrWithAnUnsignedKeyAreRefused( )
      {
         var site = new Site();
         var fields = Site.Fields(site.Page(Ins));
         fields["_EventName"] = "VALID_PERDAVOLUME";
         // Posted without Script, so the GxAjaxRequest header is absent.
         Assert.Equal(HttpStatusCode.Forbidden, site.Post("gxajaxEvt", fields).StatusCode);

         fields = TransactionTests.NewLoss(site);
         // Replaces vPERDAGUID with a fresh key, so it no longer matches the value the page
         // issued.
         fields["vPERDAGUID"] = Guid.NewGuid().ToString();
         fields["_EventName"] = "ENTER";
         foreach ( var kind in new[] { "gxajaxEvt", "gxfullajaxEvt" } )
         {
            // Both event kinds must refuse even with the script header. The assertion after the
            // loop shows no row was written.
            Assert.Equal(HttpStatusCode.Forbidden, site.Post(kind, fields, Script).StatusCode);
         }
         Assert.Null(Site.Column(Guid.Parse(fields["PERDAGUID"]), "PerdaGuid"));
      }
   }
}
