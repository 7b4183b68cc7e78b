/*
 * Runs the data side of a partial web-form class for single records of one table keyed by the Guid
 * A123PerdaGuid. It reads a row through numbered cursors on pr_default, copies the columns into
 * A-prefixed fields and pushes values to the page with AssignAttri or AssignProp. Z-prefixed
 * fields keep a baseline of the values last read or entered, so btn_enter and btn_delete can tell
 * whether the key was edited after the row was fetched. Gx_mode (INS, UPD, DSP) picks insert,
 * update or delete in btn_enter, and getByPrimaryKey switches it to DSP while loading. The browse
 * buttons only move the key and leave the reading to ShowFoundRow0I17.
 */
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   public partial class perda : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the Z fields with a baseline copy of the record; the key copy Z123PerdaGuid is what
      /// btn_enter and btn_delete compare the current key against.
      /// </summary>
      protected void ZM0I17( short GX_JID )
      {
         // With 9 or 0, every column except the key gets its baseline from the T000I3 cursor
         // buffers when not inserting, and from the current A fields when inserting. The cursor
         // path only works while cursor 1 is open with a fetched row, as in getByPrimaryKey.
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z137PerdaVolPerdido = T000I3_A137PerdaVolPerdido[0];
               Z129PerdaTexto = T000I3_A129PerdaTexto[0];
               Z124PerdaUsuCod = T000I3_A124PerdaUsuCod[0];
               Z125PerdaUsuNom = T000I3_A125PerdaUsuNom[0];
               Z126PerdaCliente = T000I3_A126PerdaCliente[0];
               Z127PerdaData = T000I3_A127PerdaData[0];
               Z128PerdaRevenda = T000I3_A128PerdaRevenda[0];
               Z100ProdutosCod = T000I3_A100ProdutosCod[0];
               Z101ProdutosAplicacao = T000I3_A101ProdutosAplicacao[0];
               Z105ProdutosMedida = T000I3_A105ProdutosMedida[0];
               Z103ProdutosGrupo = T000I3_A103ProdutosGrupo[0];
               Z104ProdutosDescricao = T000I3_A104ProdutosDescricao[0];
               Z130PerdaPreco = T000I3_A130PerdaPreco[0];
               Z131PerdaVolume = T000I3_A131PerdaVolume[0];
               Z132PerdaLojaConc = T000I3_A132PerdaLojaConc[0];
               Z133PerdaMarca = T000I3_A133PerdaMarca[0];
               Z134PerdaModeloConc = T000I3_A134PerdaModeloConc[0];
               Z135PerdaPrecoConc = T000I3_A135PerdaPrecoConc[0];
               Z136PerdaMotivoPerd = T000I3_A136PerdaMotivoPerd[0];
            }
            else
            {
               Z137PerdaVolPerdido = A137PerdaVolPerdido;
               Z129PerdaTexto = A129PerdaTexto;
               Z124PerdaUsuCod = A124PerdaUsuCod;
               Z125PerdaUsuNom = A125PerdaUsuNom;
               Z126PerdaCliente = A126PerdaCliente;
               Z127PerdaData = A127PerdaData;
               Z128PerdaRevenda = A128PerdaRevenda;
               Z100ProdutosCod = A100ProdutosCod;
               Z101ProdutosAplicacao = A101ProdutosAplicacao;
               Z105ProdutosMedida = A105ProdutosMedida;
               Z103ProdutosGrupo = A103ProdutosGrupo;
               Z104ProdutosDescricao = A104ProdutosDescricao;
               Z130PerdaPreco = A130PerdaPreco;
               Z131PerdaVolume = A131PerdaVolume;
               Z132PerdaLojaConc = A132PerdaLojaConc;
               Z133PerdaMarca = A133PerdaMarca;
               Z134PerdaModeloConc = A134PerdaModeloConc;
               Z135PerdaPrecoConc = A135PerdaPrecoConc;
               Z136PerdaMotivoPerd = A136PerdaMotivoPerd;
            }
         }
         // With -9 the current A fields, key included, become the baseline. Load0I17 calls it this
         // way right after copying a row in.
         if ( GX_JID == -9 )
         {
            Z137PerdaVolPerdido = A137PerdaVolPerdido;
            Z123PerdaGuid = A123PerdaGuid;
            Z129PerdaTexto = A129PerdaTexto;
            Z124PerdaUsuCod = A124PerdaUsuCod;
            Z125PerdaUsuNom = A125PerdaUsuNom;
            Z126PerdaCliente = A126PerdaCliente;
            Z127PerdaData = A127PerdaData;
            Z128PerdaRevenda = A128PerdaRevenda;
            Z100ProdutosCod = A100ProdutosCod;
            Z101ProdutosAplicacao = A101ProdutosAplicacao;
            Z105ProdutosMedida = A105ProdutosMedida;
            Z103ProdutosGrupo = A103ProdutosGrupo;
            Z104ProdutosDescricao = A104ProdutosDescricao;
            Z130PerdaPreco = A130PerdaPreco;
            Z131PerdaVolume = A131PerdaVolume;
            Z132PerdaLojaConc = A132PerdaLojaConc;
            Z133PerdaMarca = A133PerdaMarca;
            Z134PerdaModeloConc = A134PerdaModeloConc;
            Z135PerdaPrecoConc = A135PerdaPrecoConc;
            Z136PerdaMotivoPerd = A136PerdaMotivoPerd;
         }
      }

      /// <summary>
      /// Resets the state that does not depend on Gx_mode. Gx_BScreen goes back to 0 so
      /// standaloneModal may again generate a key. The delete button is disabled, and the key field
      /// is editable only while AV7PerdaGuid is Guid.Empty, since a set AV7PerdaGuid fixes the key
      /// in standaloneModal anyway.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         if ( ! (Guid.Empty==AV7PerdaGuid) )
         {
            edtPerdaGuid_Enabled = 0;
            AssignProp("", false, edtPerdaGuid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerdaGuid_Enabled), 5, 0), true);
         }
         else
         {
            edtPerdaGuid_Enabled = 1;
            AssignProp("", false, edtPerdaGuid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerdaGuid_Enabled), 5, 0), true);
         }
         if ( ! (Guid.Empty==AV7PerdaGuid) )
         {
            edtPerdaGuid_Enabled = 0;
            AssignProp("", false, edtPerdaGuid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerdaGuid_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Applies the mode-dependent defaults. Enter is disabled only in DSP mode and enabled in
      /// every other mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtntrn_enter_Enabled = 0;
            AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtntrn_enter_Enabled = 1;
            AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         }
         // A non-empty AV7PerdaGuid always overrides the key, so the form stays on that record
         // whatever was typed into the key field.
         if ( ! (Guid.Empty==AV7PerdaGuid) )
         {
            A123PerdaGuid = AV7PerdaGuid;
            AssignAttri("", false, "A123PerdaGuid", A123PerdaGuid.ToString());
         }
         else
         {
            // A new key is made only when inserting with an empty key and Gx_BScreen at 0.
            // CheckExtendedTable0I17 sets Gx_BScreen to 1 before calling here, so validation never
            // replaces a key. A key generated once is kept on later calls because it is no longer
            // empty.
            if ( IsIns( )  && ( Guid.Empty == A123PerdaGuid ) && ( Gx_BScreen == 0 ) )
            {
               A123PerdaGuid = Guid.NewGuid( );
               AssignAttri("", false, "A123PerdaGuid", A123PerdaGuid.ToString());
            }
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            AV13Pgmname = "Perda";
            AssignAttri("", false, "AV13Pgmname", AV13Pgmname);
         }
      }

      /// <summary>
      /// Rereads the row for the current key with cursor T000I4 (execute index 2); a status other
      /// than 101 is treated as a row found. The n-prefixed flags take the cursor's null indicators
      /// for the nullable columns and must be copied along with their values. OnLoadActions0I17
      /// runs even when no row was found.
      /// </summary>
      protected void Load0I17( )
      {
         /* Using cursor T000I4 */
         pr_default.execute(2, new Object[] {A123PerdaGuid});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound17 = 1;
            A137PerdaVolPerdido = T000I4_A137PerdaVolPerdido[0];
            AssignAttri("", false, "A137PerdaVolPerdido", StringUtil.LTrimStr( (decimal)(A137PerdaVolPerdido), 12, 2));
            A129PerdaTexto = T000I4_A129PerdaTexto[0];
            A124PerdaUsuCod = T000I4_A124PerdaUsuCod[0];
            A125PerdaUsuNom = T000I4_A125PerdaUsuNom[0];
            n125PerdaUsuNom = T000I4_n125PerdaUsuNom[0];
            A126PerdaCliente = T000I4_A126PerdaCliente[0];
            AssignAttri("", false, "A126PerdaCliente", A126PerdaCliente);
            n126PerdaCliente = T000I4_n126PerdaCliente[0];
            A127PerdaData = T000I4_A127PerdaData[0];
            AssignAttri("", false, "A127PerdaData", context.localUtil.Format(A127PerdaData, "99/99/9999"));
            n127PerdaData = T000I4_n127PerdaData[0];
            A128PerdaRevenda = T000I4_A128PerdaRevenda[0];
            AssignAttri("", false, "A128PerdaRevenda", StringUtil.Str( (decimal)(A128PerdaRevenda), 1, 0));
            A100ProdutosCod = T000I4_A100ProdutosCod[0];
            AssignAttri("", false, "A100ProdutosCod", A100ProdutosCod);
            A101ProdutosAplicacao = T000I4_A101ProdutosAplicacao[0];
            AssignAttri("", false, "A101ProdutosAplicacao", A101ProdutosAplicacao);
            A105ProdutosMedida = T000I4_A105ProdutosMedida[0];
            AssignAttri("", false, "A105ProdutosMedida", A105ProdutosMedida);
            A103ProdutosGrupo = T000I4_A103ProdutosGrupo[0];
            AssignAttri("", false, "A103ProdutosGrupo", A103ProdutosGrupo);
            A104ProdutosDescricao = T000I4_A104ProdutosDescricao[0];
            AssignAttri("", false, "A104ProdutosDescricao", A104ProdutosDescricao);
            A130PerdaPreco = T000I4_A130PerdaPreco[0];
            AssignAttri("", false, "A130PerdaPreco", StringUtil.LTrimStr( (decimal)(A130PerdaPreco), 9, 2));
            A131PerdaVolume = T000I4_A131PerdaVolume[0];
            AssignAttri("", false, "A131PerdaVolume", StringUtil.LTrimStr( (decimal)(A131PerdaVolume), 3, 0));
            A132PerdaLojaConc = T000I4_A132PerdaLojaConc[0];
            AssignAttri("", false, "A132PerdaLojaConc", A132PerdaLojaConc);
            n132PerdaLojaConc = T000I4_n132PerdaLojaConc[0];
            A133PerdaMarca = T000I4_A133PerdaMarca[0];
            AssignAttri("", false, "A133PerdaMarca", A133PerdaMarca);
            n133PerdaMarca = T000I4_n133PerdaMarca[0];
            A134PerdaModeloConc = T000I4_A134PerdaModeloConc[0];
            AssignAttri("", false, "A134PerdaModeloConc", A134PerdaModeloConc);
            n134PerdaModeloConc = T000I4_n134PerdaModeloConc[0];
            A135PerdaPrecoConc = T000I4_A135PerdaPrecoConc[0];
            AssignAttri("", false, "A135PerdaPrecoConc", StringUtil.LTrimStr( (decimal)(A135PerdaPrecoConc), 9, 2));
            n135PerdaPrecoConc = T000I4_n135PerdaPrecoConc[0];
            A136PerdaMotivoPerd = T000I4_A136PerdaMotivoPerd[0];
            AssignAttri("", false, "A136PerdaMotivoPerd", A136PerdaMotivoPerd);
            n136PerdaMotivoPerd = T000I4_n136PerdaMotivoPerd[0];
            // Makes the freshly loaded values, key included, the new baseline for change checks.
            ZM0I17( -9) ;
         }
         pr_default.close(2);
         OnLoadActions0I17( ) ;
      }

      /// <summary>
      /// Derives A137PerdaVolPerdido as A135PerdaPrecoConc times A131PerdaVolume, so after a load
      /// the form shows this product and not the stored column. Example: 89.90 times 10 gives
      /// 899.00, shown by LTrimStr with 12 digits and 2 decimals as "899.00".
      /// </summary>
      protected void OnLoadActions0I17( )
      {
         AV13Pgmname = "Perda";
         AssignAttri("", false, "AV13Pgmname", AV13Pgmname);
         A137PerdaVolPerdido = A135PerdaPrecoConc*A131PerdaVolume;
         AssignAttri("", false, "A137PerdaVolPerdido", StringUtil.LTrimStr( (decimal)(A137PerdaVolPerdido), 12, 2));
      }

      /// <summary>
      /// Validates the current A fields. The checks do not stop at the first failure: each failing
      /// one adds its own message and moves focus, so focus ends on the last failing field.
      /// AnyError is only ever set to 1 here, never cleared.
      /// </summary>
      protected void CheckExtendedTable0I17( )
      {
         nIsDirty_17 = 0;
         // Gx_BScreen must be 1 before standaloneModal runs, or it could generate a new key for an
         // insert while the record is being validated.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         AV13Pgmname = "Perda";
         AssignAttri("", false, "AV13Pgmname", AV13Pgmname);
         CheckPerdaRevenda0I17( ) ;
         nIsDirty_17 = 1;
         // Same product as in OnLoadActions0I17, repeated so edited price or volume values show up
         // in the derived total. Example: 50.00 times 3 gives 150.00.
         A137PerdaVolPerdido = A135PerdaPrecoConc*A131PerdaVolume;
         AssignAttri("", false, "A137PerdaVolPerdido", StringUtil.LTrimStr( (decimal)(A137PerdaVolPerdido), 12, 2));
         // The brand must match one of these literals exactly, spelling included, or be empty or
         // blank (the "(Marca)" item). A value saved under any other spelling fails
         // validation the next time it is checked.
         CheckPerdaMarca0I17( ) ;
         // The loss reason must be one of these exact literals, accents included, or be empty or
         // blank (the "(Motivo Perda)" item). A change here must be matched in the combo that
         // offers these choices.
         CheckPerdaMotivoPerd0I17( ) ;
      }

      /// <summary>
      /// Accepts only the values 1 to 4. Unlike brand and reason there is no empty choice, so 0,
      /// the default of an unset short, fails and puts focus on the Revenda combo.
      /// </summary>
      protected void CheckPerdaRevenda0I17( )
      {
         if ( ! ( ( A128PerdaRevenda == 1 ) || ( A128PerdaRevenda == 2 ) || ( A128PerdaRevenda == 3 ) || ( A128PerdaRevenda == 4 ) ) )
         {
            GX_msglist.addItem("Campo Revenda fora do intervalo", "OutOfRange", 1, "PERDAREVENDA");
            AnyError = 1;
            GX_FocusControl = cmbPerdaRevenda_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// A value holding only blanks counts as empty through RTrim and passes. Any other value
      /// passes only when StrCmp matches one of the literals. On failure the field keeps its value;
      /// only the message, AnyError and the focus change.
      /// </summary>
      protected void CheckPerdaMarca0I17( )
      {
         if ( ! ( ( StringUtil.StrCmp(A133PerdaMarca, "Firestone") == 0 ) || ( StringUtil.StrCmp(A133PerdaMarca, "Brigestone") == 0 ) || ( StringUtil.StrCmp(A133PerdaMarca, "Dayton") == 0 ) || ( StringUtil.StrCmp(A133PerdaMarca, "Michelan") == 0 ) || ( StringUtil.StrCmp(A133PerdaMarca, "Pirelli") == 0 ) || ( StringUtil.StrCmp(A133PerdaMarca, "Goodyer") == 0 ) || ( StringUtil.StrCmp(A133PerdaMarca, "Continental") == 0 ) || ( StringUtil.StrCmp(A133PerdaMarca, "Dunlop") == 0 ) || ( StringUtil.StrCmp(A133PerdaMarca, "Kumbo") == 0 ) || ( StringUtil.StrCmp(A133PerdaMarca, "General Tire") == 0 ) || ( StringUtil.StrCmp(A133PerdaMarca, "Hanlook") == 0 ) || ( StringUtil.StrCmp(A133PerdaMarca, "Titan") == 0 ) || ( StringUtil.StrCmp(A133PerdaMarca, "Levorin") == 0 ) || ( StringUtil.StrCmp(A133PerdaMarca, "Tortuga") == 0 ) || ( StringUtil.StrCmp(A133PerdaMarca, "OM Importados") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A133PerdaMarca)) ) )
         {
            GX_msglist.addItem("Campo Marca fora do intervalo", "OutOfRange", 1, "PERDAMARCA");
            AnyError = 1;
            GX_FocusControl = cmbPerdaMarca_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Same pattern as the brand check: an empty or blank value passes through the RTrim test. A
      /// failure queues the PERDAMOTIVOPERD message, sets AnyError and focuses the reason combo
      /// without altering the field.
      /// </summary>
      protected void CheckPerdaMotivoPerd0I17( )
      {
         if ( ! ( ( StringUtil.StrCmp(A136PerdaMotivoPerd, "Preço") == 0 ) || ( StringUtil.StrCmp(A136PerdaMotivoPerd, "Condições Pagto") == 0 ) || ( StringUtil.StrCmp(A136PerdaMotivoPerd, "Crédito") == 0 ) || ( StringUtil.StrCmp(A136PerdaMotivoPerd, "Falta de Estoque") == 0 ) || ( StringUtil.StrCmp(A136PerdaMotivoPerd, "Qualidade") == 0 ) || ( StringUtil.StrCmp(A136PerdaMotivoPerd, "Entrega") == 0 ) || ( StringUtil.StrCmp(A136PerdaMotivoPerd, "Outros") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A136PerdaMotivoPerd)) ) )
         {
            GX_msglist.addItem("Campo Motivo Perda fora do intervalo", "OutOfRange", 1, "PERDAMOTIVOPERD");
            AnyError = 1;
            GX_FocusControl = cmbPerdaMotivoPerd_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors0I17( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests whether a row with the current key exists, using cursor T000I5 (execute index
      /// 3). The result goes to RcdFound17 as 1 or 0. No column is read, so btn_enter and
      /// getEqualNoModal can choose a path without touching the A fields.
      /// </summary>
      protected void GetKey0I17( )
      {
         /* Using cursor T000I5 */
         pr_default.execute(3, new Object[] {A123PerdaGuid});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound17 = 1;
         }
         else
         {
            RcdFound17 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Loads the row for A123PerdaGuid through cursor T000I3 (execute index 1). The cursor stays
      /// open until the end of the method, so ZM0I17(9) and the copies below read the same fetched
      /// buffers.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000I3 */
         pr_default.execute(1, new Object[] {A123PerdaGuid});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Must run before the A fields are overwritten below. In a non-insert mode it takes
            // the baseline from the cursor buffers, not from the A fields.
            ZM0I17( 9) ;
            RcdFound17 = 1;
            A137PerdaVolPerdido = T000I3_A137PerdaVolPerdido[0];
            AssignAttri("", false, "A137PerdaVolPerdido", StringUtil.LTrimStr( (decimal)(A137PerdaVolPerdido), 12, 2));
            A123PerdaGuid = T000I3_A123PerdaGuid[0];
            AssignAttri("", false, "A123PerdaGuid", A123PerdaGuid.ToString());
            A129PerdaTexto = T000I3_A129PerdaTexto[0];
            A124PerdaUsuCod = T000I3_A124PerdaUsuCod[0];
            A125PerdaUsuNom = T000I3_A125PerdaUsuNom[0];
            n125PerdaUsuNom = T000I3_n125PerdaUsuNom[0];
            A126PerdaCliente = T000I3_A126PerdaCliente[0];
            AssignAttri("", false, "A126PerdaCliente", A126PerdaCliente);
            n126PerdaCliente = T000I3_n126PerdaCliente[0];
            A127PerdaData = T000I3_A127PerdaData[0];
            AssignAttri("", false, "A127PerdaData", context.localUtil.Format(A127PerdaData, "99/99/9999"));
            n127PerdaData = T000I3_n127PerdaData[0];
            A128PerdaRevenda = T000I3_A128PerdaRevenda[0];
            AssignAttri("", false, "A128PerdaRevenda", StringUtil.Str( (decimal)(A128PerdaRevenda), 1, 0));
            A100ProdutosCod = T000I3_A100ProdutosCod[0];
            AssignAttri("", false, "A100ProdutosCod", A100ProdutosCod);
            A101ProdutosAplicacao = T000I3_A101ProdutosAplicacao[0];
            AssignAttri("", false, "A101ProdutosAplicacao", A101ProdutosAplicacao);
            A105ProdutosMedida = T000I3_A105ProdutosMedida[0];
            AssignAttri("", false, "A105ProdutosMedida", A105ProdutosMedida);
            A103ProdutosGrupo = T000I3_A103ProdutosGrupo[0];
            AssignAttri("", false, "A103ProdutosGrupo", A103ProdutosGrupo);
            A104ProdutosDescricao = T000I3_A104ProdutosDescricao[0];
            AssignAttri("", false, "A104ProdutosDescricao", A104ProdutosDescricao);
            A130PerdaPreco = T000I3_A130PerdaPreco[0];
            AssignAttri("", false, "A130PerdaPreco", StringUtil.LTrimStr( (decimal)(A130PerdaPreco), 9, 2));
            A131PerdaVolume = T000I3_A131PerdaVolume[0];
            AssignAttri("", false, "A131PerdaVolume", StringUtil.LTrimStr( (decimal)(A131PerdaVolume), 3, 0));
            A132PerdaLojaConc = T000I3_A132PerdaLojaConc[0];
            AssignAttri("", false, "A132PerdaLojaConc", A132PerdaLojaConc);
            n132PerdaLojaConc = T000I3_n132PerdaLojaConc[0];
            A133PerdaMarca = T000I3_A133PerdaMarca[0];
            AssignAttri("", false, "A133PerdaMarca", A133PerdaMarca);
            n133PerdaMarca = T000I3_n133PerdaMarca[0];
            A134PerdaModeloConc = T000I3_A134PerdaModeloConc[0];
            AssignAttri("", false, "A134PerdaModeloConc", A134PerdaModeloConc);
            n134PerdaModeloConc = T000I3_n134PerdaModeloConc[0];
            A135PerdaPrecoConc = T000I3_A135PerdaPrecoConc[0];
            AssignAttri("", false, "A135PerdaPrecoConc", StringUtil.LTrimStr( (decimal)(A135PerdaPrecoConc), 9, 2));
            n135PerdaPrecoConc = T000I3_n135PerdaPrecoConc[0];
            A136PerdaMotivoPerd = T000I3_A136PerdaMotivoPerd[0];
            AssignAttri("", false, "A136PerdaMotivoPerd", A136PerdaMotivoPerd);
            n136PerdaMotivoPerd = T000I3_n136PerdaMotivoPerd[0];
            // Records the key as read, so a later edit of the key field can be detected by
            // btn_enter and btn_delete.
            Z123PerdaGuid = A123PerdaGuid;
            // Load0I17 runs with Gx_mode at DSP, and the caller's mode is put back afterwards. If
            // loading raised an error, the row is treated as missing and the non-key fields are
            // cleared.
            sMode17 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0I17( ) ;
            if ( AnyError == 1 )
            {
               RcdFound17 = 0;
               InitializeNonKey0I17( ) ;
            }
            Gx_mode = sMode17;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // With no row the non-key fields are reset. standaloneModal then runs in DSP mode,
            // which disables the enter button and skips the INS-only program name. The key stays
            // as typed unless AV7PerdaGuid is set.
            RcdFound17 = 0;
            InitializeNonKey0I17( ) ;
            sMode17 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode17;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Sets the mode from existence before loading: a key already in the table opens in UPD, an
      /// unknown one in INS. Typing a new Guid therefore prepares an insert.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0I17( ) ;
         if ( RcdFound17 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Finds the key that follows A123PerdaGuid, using cursor T000I6 (execute index 4) and the
      /// order of GuidUtil.Compare. Rows comparing lower are skipped. The first remaining row is
      /// taken only if it compares strictly greater, so when it equals the current key nothing is
      /// found. Only the key changes here.
      /// </summary>
      protected void move_next( )
      {
         RcdFound17 = 0;
         /* Using cursor T000I6 */
         pr_default.execute(4, new Object[] {A123PerdaGuid});
         if ( (pr_default.getStatus(4) != 101) )
         {
            while ( (pr_default.getStatus(4) != 101) && ( ( GuidUtil.Compare(T000I6_A123PerdaGuid[0], A123PerdaGuid, 0) < 0 ) ) )
            {
               pr_default.readNext(4);
            }
            if ( (pr_default.getStatus(4) != 101) && ( ( GuidUtil.Compare(T000I6_A123PerdaGuid[0], A123PerdaGuid, 0) > 0 ) ) )
            {
               A123PerdaGuid = T000I6_A123PerdaGuid[0];
               AssignAttri("", false, "A123PerdaGuid", A123PerdaGuid.ToString());
               RcdFound17 = 1;
            }
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Mirror of move_next using cursor T000I7 (execute index 5): rows comparing greater are
      /// skipped, and the first remaining row is taken only if strictly lower. RcdFound17 is
      /// cleared first, so a failed search leaves the key as it was.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound17 = 0;
         /* Using cursor T000I7 */
         pr_default.execute(5, new Object[] {A123PerdaGuid});
         if ( (pr_default.getStatus(5) != 101) )
         {
            while ( (pr_default.getStatus(5) != 101) && ( ( GuidUtil.Compare(T000I7_A123PerdaGuid[0], A123PerdaGuid, 0) > 0 ) ) )
            {
               pr_default.readNext(5);
            }
            if ( (pr_default.getStatus(5) != 101) && ( ( GuidUtil.Compare(T000I7_A123PerdaGuid[0], A123PerdaGuid, 0) < 0 ) ) )
            {
               A123PerdaGuid = T000I7_A123PerdaGuid[0];
               AssignAttri("", false, "A123PerdaGuid", A123PerdaGuid.ToString());
               RcdFound17 = 1;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Saves the form according to Gx_mode and whether the key exists. GetKey0I17 runs first so
      /// RcdFound17 reflects the table now, not the last load.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0I17( ) ;
         if ( IsIns( ) )
         {
            GX_FocusControl = edtPerdaData_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0I17( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // The row exists. A key that differs from the baseline Z123PerdaGuid is refused and
            // reset, because an update or delete would act on a row that was never read into the
            // form.
            if ( RcdFound17 == 1 )
            {
               if ( A123PerdaGuid != Z123PerdaGuid )
               {
                  A123PerdaGuid = Z123PerdaGuid;
                  AssignAttri("", false, "A123PerdaGuid", A123PerdaGuid.ToString());
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "PERDAGUID");
                  AnyError = 1;
                  GX_FocusControl = edtPerdaGuid_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     /* Delete record */
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edtPerdaData_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Update record */
                     Update0I17( ) ;
                     GX_FocusControl = edtPerdaData_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No row exists. A key changed since the last read means a new record, which is
               // inserted whatever the current mode.
               if ( A123PerdaGuid != Z123PerdaGuid )
               {
                  GX_FocusControl = edtPerdaData_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0I17( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Same key but no row while in UPD mode: the row read earlier is gone. This is
                  // reported as deleted rather than inserted again.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "PERDAGUID");
                     AnyError = 1;
                     GX_FocusControl = edtPerdaGuid_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edtPerdaData_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0I17( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // nUserReturn is set only when the run ends with no error and the mode is INS, UPD or
         // DLT.
         AfterTrn( ) ;
         if ( IsIns( ) || IsUpd( ) || IsDlt() )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only the row that was read. If the key was edited since, it is put back to
      /// Z123PerdaGuid and an error is queued in place of the delete.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A123PerdaGuid != Z123PerdaGuid )
         {
            A123PerdaGuid = Z123PerdaGuid;
            AssignAttri("", false, "A123PerdaGuid", A123PerdaGuid.ToString());
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "PERDAGUID");
            AnyError = 1;
            GX_FocusControl = edtPerdaGuid_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            /* Delete record */
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtPerdaData_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// The browsing events: a row found is read and shown for update; where there is none, the
      /// form keeps the row it shows.
      /// </summary>
      protected void btn_first( )
      {
         // ShowFoundRow0I17 acts on whatever RcdFound17 and A123PerdaGuid the two scan calls leave
         // behind.
         ScanStart0I17( ) ;
         ScanEnd0I17( ) ;
         ShowFoundRow0I17( ) ;
      }

      protected void btn_previous( )
      {
         // move_previous only moves the key. ShowFoundRow0I17 then reads the whole row under it.
         move_previous( ) ;
         ShowFoundRow0I17( ) ;
      }

      protected void btn_next( )
      {
         // As with btn_previous, a search that finds nothing leaves RcdFound17 at 0, so no row is
         // read.
         move_next( ) ;
         ShowFoundRow0I17( ) ;
      }

      protected void btn_last( )
      {
         ScanStart0I17( ) ;
         if ( RcdFound17 == 1 )
         {
            // ScanNext0I17 keeps the last key it read once there are no more.
            while ( RcdFound17 != 0 )
            {
               ScanNext0I17( ) ;
            }
            // The loop can end only with RcdFound17 at 0, so the flag is set back to 1 for
            // ShowFoundRow0I17. When ScanStart0I17 found nothing the loop is skipped and the flag
            // stays 0.
            RcdFound17 = 1;
         }
         ScanEnd0I17( ) ;
         ShowFoundRow0I17( ) ;
      }

      /// <summary>
      /// Setting UPD before getByPrimaryKey opens the row it reads for update. With RcdFound17 at 0
      /// neither the mode nor any field changes.
      /// </summary>
      protected void ShowFoundRow0I17( )
      {
         if ( RcdFound17 == 1 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            getByPrimaryKey( ) ;
         }
      }
   }

}
