/*
 * Exercises the Confirmar action of the Perda page end to end. Each test fetches a page in a mode
 * (INS, UPD or DLT) with a key, posts its form back with _EventName set to ENTER, and then checks
 * both the HTTP answer and the Perda row through Site's SQL helpers. Success shows as a 302
 * redirect; refusals either redraw the page with a message under status 200 or answer 403. Tests
 * that need an existing row seed it with Site.Insert first, so the page and the database start
 * from known values.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Xunit;

namespace PerdaTests
{
   /// <summary>Confirmar through the form: insert, update and delete, with their checks.</summary>
   public class TransactionTests
   {
      /// <summary>
      /// The query string names the mode and a key, comma separated. For INS, the drawn form itself
      /// carries the new row's key in PERDAGUID, which the tests read back.
      /// </summary>
      const string Ins = "INS,00000000-0000-0000-0000-000000000000";

      /// <summary>The INS form, filled in with good values.</summary>
      internal static Dictionary<string, string> NewLoss( Site site )
      {
         // Starting from the page's own fields keeps the hidden inputs the page drew. The visible
         // ones are then overwritten with values that pass every check.
         var fields = Site.Fields(site.Page(Ins));
         fields["PERDADATA"] = "05/12/2026";
         fields["PERDACLIENTE"] = "Cliente Novo";
         fields["PERDAREVENDA"] = "2";
         fields["PRODUTOSGRUPO"] = "Pneus";
         fields["PRODUTOSCOD"] = "P1";
         fields["PRODUTOSAPLICACAO"] = "Aro 13";
         fields["PRODUTOSMEDIDA"] = "175/70";
         fields["PRODUTOSDESCRICAO"] = "Pneu aro 13";
         fields["PERDAPRECO"] = "300.00";
         fields["PERDAVOLUME"] = "4";
         fields["PERDALOJACONC"] = "Loja X";
         fields["PERDAMARCA"] = "Pirelli";
         fields["PERDAMODELOCONC"] = "P400";
         fields["PERDAPRECOCONC"] = "350.00";
         fields["PERDAMOTIVOPERD"] = "Preço";
         // ENTER is the event the tests post to confirm the form.
         fields["_EventName"] = "ENTER";
         return fields;
      }

      [Fact]
      public void InsertStoresTheLossAndReturns( )
      {
         var site = new Site();
         var fields = NewLoss(site);
         // The key comes from the drawn form, so the row can be looked up after the post.
         var key = Guid.Parse(fields["PERDAGUID"]);
         var response = site.Post(Ins, fields);
         Assert.Equal(HttpStatusCode.Found, response.StatusCode);
         // A successful insert redirects back to the same INS address, ready for a new entry.
         Assert.Equal("/perda.aspx?" + Ins, response.Headers.Location.OriginalString);
         // The stored lost volume is volume times competitor price, 4 × 350.00 = 1400.00, not the
         // own price (300.00 × 4 = 1200.00). Numeric columns come back as decimal, hence the m
         // literals.
         Assert.Equal(1400.00m, Site.Column(key, "PerdaVolPerdido"));
         Assert.Equal("Cliente Novo", Site.Column(key, "PerdaCliente"));
         Assert.Equal("2026-12-05", Site.Column(key, "PerdaData::text"));
         Assert.Equal(2m, Site.Column(key, "PerdaRevenda"));
         Assert.Equal("Preço", Site.Column(key, "PerdaMotivoPerd"));
      }

      [Fact]
      public void UpdateChangesTheVolumeAndVolumePerdido( )
      {
         var key = Site.Insert();
         var site = new Site();
         var fields = Site.Fields(site.Page("UPD," + key));
         // Every other field keeps the value the page drew from the seeded row, so only the volume
         // changes.
         fields["PERDAVOLUME"] = "10";
         fields["_EventName"] = "ENTER";
         Assert.Equal(HttpStatusCode.Found, site.Post("UPD," + key, fields).StatusCode);
         Assert.Equal(10m, Site.Column(key, "PerdaVolume"));
         // Lost volume is recomputed on update: 10 × 350.00 = 3500.00.
         Assert.Equal(3500.00m, Site.Column(key, "PerdaVolPerdido"));
      }

      [Fact]
      public void DeleteShowsTheRowReadOnlyAndRemovesIt( )
      {
         var key = Site.Insert();
         var site = new Site();
         var html = site.Page("DLT," + key);
         // DLT draws the row read-only: the client edit shows the seeded name and is disabled.
         Assert.Equal(("Cliente A", true), Site.Edit(html, "PERDACLIENTE"));
         var fields = Site.Fields(html);
         fields["_EventName"] = "ENTER";
         Assert.Equal(HttpStatusCode.Found, site.Post("DLT," + key, fields).StatusCode);
         // Column returns null once the row is gone.
         Assert.Null(Site.Column(key, "PerdaGuid"));
      }

      [Fact]
      public void RangesRefuseRevendaMarcaAndMotivoOutsideTheirListsButTakeEmptyOnes( )
      {
         // Each case gets a fresh session and form, so one refusal does not carry over into the
         // next.
         foreach ( var (field, value, message) in new[] { ("PERDAREVENDA", "7", "Campo Revenda fora do intervalo"), ("PERDAMARCA", "Xyz", "Campo Marca fora do intervalo"), ("PERDAMOTIVOPERD", "Nada", "Campo Motivo Perda fora do intervalo") } )
         {
            var site = new Site();
            var fields = NewLoss(site);
            fields[field] = value;
            var response = site.Post(Ins, fields);
            // A refusal answers 200 and redraws the page instead of redirecting.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var html = Site.Body(response);
            Assert.Contains(message, html);
            // The redrawn form keeps the typed client value and stays editable.
            Assert.Equal(("Cliente Novo", false), Site.Edit(html, "PERDACLIENTE"));
            // No row may exist under the form's key after a refused insert.
            Assert.Null(Site.Column(Guid.Parse(fields["PERDAGUID"]), "PerdaGuid"));
         }
         var empty = new Site();
         var blank = NewLoss(empty);
         // Empty Marca and Motivo pass the list checks, and Marca is then stored as an empty
         // string.
         blank["PERDAMARCA"] = "";
         blank["PERDAMOTIVOPERD"] = "";
         Assert.Equal(HttpStatusCode.Found, empty.Post(Ins, blank).StatusCode);
         Assert.Equal("", Site.Column(Guid.Parse(blank["PERDAGUID"]), "PerdaMarca"));
      }

      [Fact]
      public void ConfirmarRefusesARowChangedOrDeletedSinceThePageDrewIt( )
      {
         var changed = Site.Insert();
         var site = new Site();
         var fields = Site.Fields(site.Page("UPD," + changed));
         // The row is changed directly in the table after the form was read, so the posted form no
         // longer matches it.
         Site.Execute("UPDATE Perda SET PerdaCliente = 'Outro' WHERE PerdaGuid = @k", ("k", changed));
         fields["PERDAVOLUME"] = "10";
         fields["_EventName"] = "ENTER";
         Assert.Contains("Perda foi alterado por outro usuário", Site.Body(site.Post("UPD," + changed, fields)));
         // The volume stays at the seeded 4, so the refused update wrote nothing.
         Assert.Equal(4m, Site.Column(changed, "PerdaVolume"));

         var deleted = Site.Insert();
         // The same session is reused to draw a second page, for a row that is deleted before the
         // post.
         fields = Site.Fields(site.Page("UPD," + deleted));
         Site.Execute("DELETE FROM Perda WHERE PerdaGuid = @k", ("k", deleted));
         fields["_EventName"] = "ENTER";
         Assert.Contains("O registro foi eliminado por outro usuário", Site.Body(site.Post("UPD," + deleted, fields)));
         Assert.Null(Site.Column(deleted, "PerdaGuid"));
      }

      [Fact]
      public void APostForAnotherKeyThanThePageWasDrawnForIsRefused( )
      {
         var first = Site.Insert();
         var other = Site.Insert(cliente: "Cliente B");
         var site = new Site();
         var fields = Site.Fields(site.Page("UPD," + first));
         fields["PERDAGUID"] = other.ToString();
         // Both the key field and the Z123PerdaGuid field are switched, and the post goes to the
         // other row's address, yet this session's page was drawn for the first row.
         fields["Z123PerdaGuid"] = other.ToString();
         fields["PERDACLIENTE"] = "Trocado";
         fields["_EventName"] = "ENTER";
         Assert.Equal(HttpStatusCode.Forbidden, site.Post("UPD," + other, fields).StatusCode);
         // The other row keeps its client, so nothing was written.
         Assert.Equal("Cliente B", Site.Column(other, "PerdaCliente"));
      }
   }
}
