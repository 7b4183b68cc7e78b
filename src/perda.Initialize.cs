/*
 * Sets up and tears down the web form for a Perda record, a partial class that keeps its state in
 * fields shared with its other parts. init_web_controls fills three combo boxes with fixed
 * choices, passes each current attribute value through getValidValue and sends the result to the
 * client with AssignAttri. The four Is* checks all read the single Gx_mode string, and
 * InitializeDynEvents maps client events to handler names and their parameters. initialize resets
 * every field, then wires one-element buffers to pr_default, which CloseOpenCursors and cleanup
 * later depend on, so initialize must run before either.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Images;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Security.Principal;
using System.Data.SqlTypes;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class perda : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each combo is filled in the same pattern: set its posted name, add its items, then pass
      /// the bound attribute through getValidValue and push the result to the client, so the
      /// attribute and the control start out agreeing.
      /// </summary>
      protected void init_web_controls( )
      {
         // The name is the field key the combo's value is posted under, matching the upper-case
         // field names in the event metadata.
         cmbPerdaRevenda.Name = "PERDAREVENDA";
         cmbPerdaRevenda.WebTags = "";
         // Revenda keys are the digits 1 to 4, held in the short attribute A128PerdaRevenda rather
         // than as text.
         cmbPerdaRevenda.addItem("1", "PELRINO", 0);
         cmbPerdaRevenda.addItem("2", "CALRARA", 0);
         cmbPerdaRevenda.addItem("3", "REVENDA TRES", 0);
         cmbPerdaRevenda.addItem("4", "IXLANOR", 0);
         // This guard always passes here, since four items were just added. It keeps the
         // write-back step from running against an empty list.
         if ( cmbPerdaRevenda.ItemCount > 0 )
         {
            // The short is turned into text to be checked and then back into a number. Str with
            // width 1 and no decimals gives "3" for 3, Trim keeps "3", getValidValue checks it
            // against the keys, and Val with "." as decimal separator turns the result back into
            // 3. Width 1 fits only because every key is a single digit.
            A128PerdaRevenda = (short)(NumberUtil.Val( cmbPerdaRevenda.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A128PerdaRevenda), 1, 0))), "."));
            // The client receives the value as text, formatted with the same width 1 used for the
            // check.
            AssignAttri("", false, "A128PerdaRevenda", StringUtil.Str( (decimal)(A128PerdaRevenda), 1, 0));
         }
         cmbPerdaMarca.Name = "PERDAMARCA";
         cmbPerdaMarca.WebTags = "";
         // The first item has an empty key and a bracketed label, so an attribute holding the
         // empty string shows as the "(Marca)" prompt.
         cmbPerdaMarca.addItem("", "(Marca)", 0);
         cmbPerdaMarca.addItem("Firestone", "Firestone", 0);
         cmbPerdaMarca.addItem("Brigestone", "Brigestone", 0);
         cmbPerdaMarca.addItem("Dayton", "Dayton", 0);
         cmbPerdaMarca.addItem("Michelan", "Michelan", 0);
         cmbPerdaMarca.addItem("Pirelli", "Pirelli", 0);
         cmbPerdaMarca.addItem("Goodyer", "Goodyer", 0);
         cmbPerdaMarca.addItem("Continental", "Continental", 0);
         cmbPerdaMarca.addItem("Dunlop", "Dunlop", 0);
         cmbPerdaMarca.addItem("Kumbo", "Kumbo", 0);
         cmbPerdaMarca.addItem("General Tire", "General Tire", 0);
         cmbPerdaMarca.addItem("Hanlook", "Hanlook", 0);
         cmbPerdaMarca.addItem("Titan", "Titan", 0);
         cmbPerdaMarca.addItem("Levorin", "Levorin", 0);
         cmbPerdaMarca.addItem("Tortuga", "Tortuga", 0);
         cmbPerdaMarca.addItem("OM Importados", "OM Importados", 0);
         if ( cmbPerdaMarca.ItemCount > 0 )
         {
            // Unlike the revenda combo, this value is already text, so it goes to getValidValue
            // with no number conversion.
            A133PerdaMarca = cmbPerdaMarca.getValidValue(A133PerdaMarca);
            // The paired n flag is cleared after the write, so the attribute counts as present
            // even when it holds the empty placeholder key.
            n133PerdaMarca = false;
            AssignAttri("", false, "A133PerdaMarca", A133PerdaMarca);
         }
         cmbPerdaMotivoPerd.Name = "PERDAMOTIVOPERD";
         cmbPerdaMotivoPerd.WebTags = "";
         // The same empty-key prompt is used as for the marca combo.
         cmbPerdaMotivoPerd.addItem("", "(Motivo Perda)", 0);
         cmbPerdaMotivoPerd.addItem("Preço", "Preço", 0);
         // Here the stored key is shorter than the label shown to the user, and the attribute
         // holds the key. A check against the label text would never match.
         cmbPerdaMotivoPerd.addItem("Condições Pagto", "Condições de Pagamento", 0);
         cmbPerdaMotivoPerd.addItem("Crédito", "Crédito", 0);
         cmbPerdaMotivoPerd.addItem("Falta de Estoque", "Falta de Estoque", 0);
         cmbPerdaMotivoPerd.addItem("Qualidade", "Qualidade", 0);
         cmbPerdaMotivoPerd.addItem("Entrega", "Entrega", 0);
         cmbPerdaMotivoPerd.addItem("Outros", "Outros", 0);
         if ( cmbPerdaMotivoPerd.ItemCount > 0 )
         {
            A136PerdaMotivoPerd = cmbPerdaMotivoPerd.getValidValue(A136PerdaMotivoPerd);
            // As with the marca combo, the value is marked present once the check has run.
            n136PerdaMotivoPerd = false;
            AssignAttri("", false, "A136PerdaMotivoPerd", A136PerdaMotivoPerd);
         }
      }

      /// <summary>
      /// The mode string must equal "INS" exactly under StrCmp. An empty or unknown Gx_mode makes
      /// this and the other three checks all return false.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      /// <summary>
      /// Only one of the four checks can be true at a time, since they all compare the same Gx_mode
      /// against different literals.
      /// </summary>
      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Returning true opts the form into Ajax events, which makes the handler table registered in
      /// InitializeDynEvents usable.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event is registered in two calls under the same key. The first gives the handler
         // and opens the input list, and the second appends the empty output list and the closing
         // brace, so the pair must stay in this order. ENTER posts the whole form and passes the
         // mode and key fields, both marked hsh:true.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7PerdaGuid',fld:'vPERDAGUID',pic:'',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         // Refresh receives the mode, the transaction context and the key, plus three plain
         // attributes that are not marked hsh:true.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV9TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7PerdaGuid',fld:'vPERDAGUID',pic:'',hsh:true},{av:'A129PerdaTexto',fld:'PERDATEXTO',pic:''},{av:'A124PerdaUsuCod',fld:'PERDAUSUCOD',pic:''},{av:'A125PerdaUsuNom',fld:'PERDAUSUNOM',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // The AFTER TRN handler needs only the mode and the transaction context.
         setEventMetadata("AFTER TRN","{handler:'E120I2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV9TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
         setEventMetadata("AFTER TRN",",oparms:[]}");
         // The per-field validation events take no inputs and return no outputs.
         setEventMetadata("VALID_PERDAREVENDA","{handler:'Valid_Perdarevenda',iparms:[]");
         setEventMetadata("VALID_PERDAREVENDA",",oparms:[]}");
         setEventMetadata("VALID_PERDAVOLUME","{handler:'Valid_Perdavolume',iparms:[]");
         setEventMetadata("VALID_PERDAVOLUME",",oparms:[]}");
         setEventMetadata("VALID_PERDAMARCA","{handler:'Valid_Perdamarca',iparms:[]");
         setEventMetadata("VALID_PERDAMARCA",",oparms:[]}");
         setEventMetadata("VALID_PERDAPRECOCONC","{handler:'Valid_Perdaprecoconc',iparms:[]");
         setEventMetadata("VALID_PERDAPRECOCONC",",oparms:[]}");
         setEventMetadata("VALID_PERDAMOTIVOPERD","{handler:'Valid_Perdamotivoperd',iparms:[]");
         setEventMetadata("VALID_PERDAMOTIVOPERD",",oparms:[]}");
         setEventMetadata("VALID_PERDAGUID","{handler:'Valid_Perdaguid',iparms:[]");
         setEventMetadata("VALID_PERDAGUID",",oparms:[]}");
      }

      /// <summary>
      /// Buffered output is flushed before the cursors are closed. Connections are closed only when
      /// IsMain is true, so a non-main instance leaves the connections open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Only cursor 1 of pr_default is closed here. No other cursor number is touched.
         pr_default.close(1);
      }

      /// <summary>
      /// Every string is reset to "", every Guid to Guid.Empty and every date to DateTime.MinValue
      /// before the data layer is built. The key fields get new values at the end.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOGx_mode = "";
         // The last call's key starts empty. Guid.Empty is the "no key passed" value.
         wcpOAV7PerdaGuid = Guid.Empty;
         Z123PerdaGuid = Guid.Empty;
         Z129PerdaTexto = "";
         Z124PerdaUsuCod = "";
         Z125PerdaUsuNom = "";
         Z126PerdaCliente = "";
         Z127PerdaData = DateTime.MinValue;
         Z100ProdutosCod = "";
         Z101ProdutosAplicacao = "";
         Z105ProdutosMedida = "";
         Z103ProdutosGrupo = "";
         Z104ProdutosDescricao = "";
         Z132PerdaLojaConc = "";
         Z133PerdaMarca = "";
         Z134PerdaModeloConc = "";
         Z136PerdaMotivoPerd = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh form object replaces any earlier one, so nothing from a previous form carries
         // over.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A133PerdaMarca = "";
         A136PerdaMotivoPerd = "";
         ClassString = "";
         StyleString = "";
         ucDvpanel_tableattributes = new GXUserControl();
         TempTags = "";
         A127PerdaData = DateTime.MinValue;
         lblTextblockperdacliente_Jsonclick = "";
         sStyleString = "";
         A126PerdaCliente = "";
         lblTextblockprodutosgrupo_Jsonclick = "";
         A103ProdutosGrupo = "";
         A100ProdutosCod = "";
         A101ProdutosAplicacao = "";
         A105ProdutosMedida = "";
         A104ProdutosDescricao = "";
         lblTextblockperdapreco_Jsonclick = "";
         A132PerdaLojaConc = "";
         lblTextblockperdamodeloconc_Jsonclick = "";
         A134PerdaModeloConc = "";
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         A123PerdaGuid = Guid.Empty;
         A125PerdaUsuNom = "";
         A129PerdaTexto = "";
         A124PerdaUsuCod = "";
         AV13Pgmname = "";
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode17 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Two separate session objects are built from the same context, each a new instance.
         AV12sdtsessao = new SdtsdtSessao(context);
         GXt_SdtsdtSessao1 = new SdtsdtSessao(context);
         AV8WWPContext = new wwpbaseobjects.SdtWWPContext(context);
         AV9TrnContext = new wwpbaseobjects.SdtWWPTransactionContext(context);
         // The web session is read from the context once, at initialize time.
         AV10WebSession = context.GetSession();
         // Each T000I4 array holds exactly one element, one result column of that statement.
         // Numeric columns use new T[1], while strings, Guids and dates are pre-filled with "",
         // Guid.Empty and DateTime.MinValue so a read before any fetch sees an empty value. Bool
         // arrays with an n prefix go with the columns that can be null. A137, A128, A130 and A131
         // have no such flag.
         T000I4_A137PerdaVolPerdido = new double[1] ;
         T000I4_A123PerdaGuid = new Guid[] {Guid.Empty} ;
         T000I4_A129PerdaTexto = new string[] {""} ;
         T000I4_A124PerdaUsuCod = new string[] {""} ;
         T000I4_A125PerdaUsuNom = new string[] {""} ;
         T000I4_n125PerdaUsuNom = new bool[] {false} ;
         T000I4_A126PerdaCliente = new string[] {""} ;
         T000I4_n126PerdaCliente = new bool[] {false} ;
         T000I4_A127PerdaData = new DateTime[] {DateTime.MinValue} ;
         T000I4_n127PerdaData = new bool[] {false} ;
         T000I4_A128PerdaRevenda = new short[1] ;
         T000I4_A100ProdutosCod = new string[] {""} ;
         T000I4_A101ProdutosAplicacao = new string[] {""} ;
         T000I4_A105ProdutosMedida = new string[] {""} ;
         T000I4_A103ProdutosGrupo = new string[] {""} ;
         T000I4_A104ProdutosDescricao = new string[] {""} ;
         T000I4_A130PerdaPreco = new double[1] ;
         T000I4_A131PerdaVolume = new short[1] ;
         T000I4_A132PerdaLojaConc = new string[] {""} ;
         T000I4_n132PerdaLojaConc = new bool[] {false} ;
         T000I4_A133PerdaMarca = new string[] {""} ;
         T000I4_n133PerdaMarca = new bool[] {false} ;
         T000I4_A134PerdaModeloConc = new string[] {""} ;
         T000I4_n134PerdaModeloConc = new bool[] {false} ;
         T000I4_A135PerdaPrecoConc = new double[1] ;
         T000I4_n135PerdaPrecoConc = new bool[] {false} ;
         T000I4_A136PerdaMotivoPerd = new string[] {""} ;
         T000I4_n136PerdaMotivoPerd = new bool[] {false} ;
         // T000I5 returns only the key column, as do T000I6, T000I7 and T000I11 further down.
         T000I5_A123PerdaGuid = new Guid[] {Guid.Empty} ;
         // The T000I3 buffers repeat the same 28-column layout as T000I4, in the same order.
         T000I3_A137PerdaVolPerdido = new double[1] ;
         T000I3_A123PerdaGuid = new Guid[] {Guid.Empty} ;
         T000I3_A129PerdaTexto = new string[] {""} ;
         T000I3_A124PerdaUsuCod = new string[] {""} ;
         T000I3_A125PerdaUsuNom = new string[] {""} ;
         T000I3_n125PerdaUsuNom = new bool[] {false} ;
         T000I3_A126PerdaCliente = new string[] {""} ;
         T000I3_n126PerdaCliente = new bool[] {false} ;
         T000I3_A127PerdaData = new DateTime[] {DateTime.MinValue} ;
         T000I3_n127PerdaData = new bool[] {false} ;
         T000I3_A128PerdaRevenda = new short[1] ;
         T000I3_A100ProdutosCod = new string[] {""} ;
         T000I3_A101ProdutosAplicacao = new string[] {""} ;
         T000I3_A105ProdutosMedida = new string[] {""} ;
         T000I3_A103ProdutosGrupo = new string[] {""} ;
         T000I3_A104ProdutosDescricao = new string[] {""} ;
         T000I3_A130PerdaPreco = new double[1] ;
         T000I3_A131PerdaVolume = new short[1] ;
         T000I3_A132PerdaLojaConc = new string[] {""} ;
         T000I3_n132PerdaLojaConc = new bool[] {false} ;
         T000I3_A133PerdaMarca = new string[] {""} ;
         T000I3_n133PerdaMarca = new bool[] {false} ;
         T000I3_A134PerdaModeloConc = new string[] {""} ;
         T000I3_n134PerdaModeloConc = new bool[] {false} ;
         T000I3_A135PerdaPrecoConc = new double[1] ;
         T000I3_n135PerdaPrecoConc = new bool[] {false} ;
         T000I3_A136PerdaMotivoPerd = new string[] {""} ;
         T000I3_n136PerdaMotivoPerd = new bool[] {false} ;
         T000I6_A123PerdaGuid = new Guid[] {Guid.Empty} ;
         T000I7_A123PerdaGuid = new Guid[] {Guid.Empty} ;
         // The T000I2 buffers follow the same 28-column layout once more.
         T000I2_A137PerdaVolPerdido = new double[1] ;
         T000I2_A123PerdaGuid = new Guid[] {Guid.Empty} ;
         T000I2_A129PerdaTexto = new string[] {""} ;
         T000I2_A124PerdaUsuCod = new string[] {""} ;
         T000I2_A125PerdaUsuNom = new string[] {""} ;
         T000I2_n125PerdaUsuNom = new bool[] {false} ;
         T000I2_A126PerdaCliente = new string[] {""} ;
         T000I2_n126PerdaCliente = new bool[] {false} ;
         T000I2_A127PerdaData = new DateTime[] {DateTime.MinValue} ;
         T000I2_n127PerdaData = new bool[] {false} ;
         T000I2_A128PerdaRevenda = new short[1] ;
         T000I2_A100ProdutosCod = new string[] {""} ;
         T000I2_A101ProdutosAplicacao = new string[] {""} ;
         T000I2_A105ProdutosMedida = new string[] {""} ;
         T000I2_A103ProdutosGrupo = new string[] {""} ;
         T000I2_A104ProdutosDescricao = new string[] {""} ;
         T000I2_A130PerdaPreco = new double[1] ;
         T000I2_A131PerdaVolume = new short[1] ;
         T000I2_A132PerdaLojaConc = new string[] {""} ;
         T000I2_n132PerdaLojaConc = new bool[] {false} ;
         T000I2_A133PerdaMarca = new string[] {""} ;
         T000I2_n133PerdaMarca = new bool[] {false} ;
         T000I2_A134PerdaModeloConc = new string[] {""} ;
         T000I2_n134PerdaModeloConc = new bool[] {false} ;
         T000I2_A135PerdaPrecoConc = new double[1] ;
         T000I2_n135PerdaPrecoConc = new bool[] {false} ;
         T000I2_A136PerdaMotivoPerd = new string[] {""} ;
         T000I2_n136PerdaMotivoPerd = new bool[] {false} ;
         T000I11_A123PerdaGuid = new Guid[] {Guid.Empty} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // The provider gets perda__default and ten buffer groups, and each group's position in
         // the outer array ties it to a statement. The three full groups list the same 28 arrays
         // in the same order, and groups 6 to 8 (counting from zero) are empty, so those
         // statements return no columns.
         pr_default = new DataStoreProvider(context, new perda__default(),
            new Object[][] {
                new Object[] {
               T000I2_A137PerdaVolPerdido, T000I2_A123PerdaGuid, T000I2_A129PerdaTexto, T000I2_A124PerdaUsuCod, T000I2_A125PerdaUsuNom, T000I2_n125PerdaUsuNom, T000I2_A126PerdaCliente, T000I2_n126PerdaCliente, T000I2_A127PerdaData, T000I2_n127PerdaData,
               T000I2_A128PerdaRevenda, T000I2_A100ProdutosCod, T000I2_A101ProdutosAplicacao, T000I2_A105ProdutosMedida, T000I2_A103ProdutosGrupo, T000I2_A104ProdutosDescricao, T000I2_A130PerdaPreco, T000I2_A131PerdaVolume, T000I2_A132PerdaLojaConc, T000I2_n132PerdaLojaConc,
               T000I2_A133PerdaMarca, T000I2_n133PerdaMarca, T000I2_A134PerdaModeloConc, T000I2_n134PerdaModeloConc, T000I2_A135PerdaPrecoConc, T000I2_n135PerdaPrecoConc, T000I2_A136PerdaMotivoPerd, T000I2_n136PerdaMotivoPerd
               }
               , new Object[] {
               T000I3_A137PerdaVolPerdido, T000I3_A123PerdaGuid, T000I3_A129PerdaTexto, T000I3_A124PerdaUsuCod, T000I3_A125PerdaUsuNom, T000I3_n125PerdaUsuNom, T000I3_A126PerdaCliente, T000I3_n126PerdaCliente, T000I3_A127PerdaData, T000I3_n127PerdaData,
               T000I3_A128PerdaRevenda, T000I3_A100ProdutosCod, T000I3_A101ProdutosAplicacao, T000I3_A105ProdutosMedida, T000I3_A103ProdutosGrupo, T000I3_A104ProdutosDescricao, T000I3_A130PerdaPreco, T000I3_A131PerdaVolume, T000I3_A132PerdaLojaConc, T000I3_n132PerdaLojaConc,
               T000I3_A133PerdaMarca, T000I3_n133PerdaMarca, T000I3_A134PerdaModeloConc, T000I3_n134PerdaModeloConc, T000I3_A135PerdaPrecoConc, T000I3_n135PerdaPrecoConc, T000I3_A136PerdaMotivoPerd, T000I3_n136PerdaMotivoPerd
               }
               , new Object[] {
               T000I4_A137PerdaVolPerdido, T000I4_A123PerdaGuid, T000I4_A129PerdaTexto, T000I4_A124PerdaUsuCod, T000I4_A125PerdaUsuNom, T000I4_n125PerdaUsuNom, T000I4_A126PerdaCliente, T000I4_n126PerdaCliente, T000I4_A127PerdaData, T000I4_n127PerdaData,
               T000I4_A128PerdaRevenda, T000I4_A100ProdutosCod, T000I4_A101ProdutosAplicacao, T000I4_A105ProdutosMedida, T000I4_A103ProdutosGrupo, T000I4_A104ProdutosDescricao, T000I4_A130PerdaPreco, T000I4_A131PerdaVolume, T000I4_A132PerdaLojaConc, T000I4_n132PerdaLojaConc,
               T000I4_A133PerdaMarca, T000I4_n133PerdaMarca, T000I4_A134PerdaModeloConc, T000I4_n134PerdaModeloConc, T000I4_A135PerdaPrecoConc, T000I4_n135PerdaPrecoConc, T000I4_A136PerdaMotivoPerd, T000I4_n136PerdaMotivoPerd
               }
               , new Object[] {
               T000I5_A123PerdaGuid
               }
               , new Object[] {
               T000I6_A123PerdaGuid
               }
               , new Object[] {
               T000I7_A123PerdaGuid
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000I11_A123PerdaGuid
               }
            }
         );
         // Both key fields get fresh values here, overwriting the Guid.Empty set earlier in this
         // method. Each comes from its own Guid.NewGuid call, so Z123PerdaGuid and A123PerdaGuid
         // hold different values after initialize.
         Z123PerdaGuid = Guid.NewGuid( );
         A123PerdaGuid = Guid.NewGuid( );
         /* GeneXus formulas. */
         AV13Pgmname = "Perda";
      }

      private short wbTemp ;
   }

}
