/*
 * Checks the page as it first renders, reading it through Site's helpers for edits, options and
 * form fields. In INS mode with an empty key, the form opens with editable fields, a disabled
 * lost-volume field, filled combos and its two buttons. In DSP mode, a stored row's values show,
 * all disabled, with no Confirmar button.
 */
using System.Linq;
using Xunit;

namespace PerdaTests
{
   /// <summary>The page as it opens: a new loss, and a stored one displayed.</summary>
   public class PageTests
   {
      [Fact]
      public void InsOpensTheFormWithItsFieldsAndCombos( )
      {
         var html = new Site().Page("INS,00000000-0000-0000-0000-000000000000");
         Assert.Contains("<title>Registrar Perda</title>", html);
         foreach ( var id in new[] { "PERDADATA", "PERDACLIENTE", "PRODUTOSGRUPO", "PRODUTOSCOD", "PRODUTOSAPLICACAO", "PRODUTOSMEDIDA", "PRODUTOSDESCRICAO", "PERDAPRECO", "PERDAVOLUME", "PERDALOJACONC", "PERDAMODELOCONC", "PERDAPRECOCONC" } )
         {
            // Passing the id as the message names the failing field when the check fails.
            Assert.False(Site.Edit(html, id).Disabled, id);
         }
         Assert.True(Site.Edit(html, "PERDAVOLPERDIDO").Disabled);
         Assert.Equal(new[] { "PELRINO", "CALRARA", "REVENDA TRES", "IXLANOR" }, Site.Options(html, "PERDAREVENDA"));
         var marcas = Site.Options(html, "PERDAMARCA");
         // The counts include the placeholder item, which comes first.
         Assert.Equal(16, marcas.Count);
         Assert.Equal("(Marca)", marcas.First());
         var motivos = Site.Options(html, "PERDAMOTIVOPERD");
         Assert.Equal(8, motivos.Count);
         Assert.Equal("(Motivo Perda)", motivos.First());
         Assert.Contains("value=\"ENTER\">Confirmar</button>", html);
         Assert.Contains("value=\"CANCEL\">Fechar</button>", html);
      }

      [Fact]
      public void DspShowsTheStoredRowDisabled( )
      {
         // The row is stored with 350.00 and 4, so the lost volume shown below is their product,
         // 1400.00.
         var key = Site.Insert(precoConc: 350.00, volume: 4);
         var html = new Site().Page("DSP," + key);
         Assert.Equal(("Cliente A", true), Site.Edit(html, "PERDACLIENTE"));
         Assert.Equal(("05/12/2026", true), Site.Edit(html, "PERDADATA"));
         Assert.Equal(("350.00", true), Site.Edit(html, "PERDAPRECOCONC"));
         Assert.Equal(("1400.00", true), Site.Edit(html, "PERDAVOLPERDIDO"));
         // Marca is a combo rather than an edit, so its value is read from the form fields.
         Assert.Equal("Pirelli", Site.Fields(html)["PERDAMARCA"]);
         Assert.DoesNotContain("Confirmar", html);
      }
   }
}
