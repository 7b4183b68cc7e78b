using GeneXus.XML;
using System;
using System.Security;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Mime;
using GeneXus.WebControls;
using GeneXus.Resources;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.XML.Xsl;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus;
using GeneXus.Web.Security;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class perda : GXDataArea, IRequiresSessionState
   {
      public override void webExecute( )
      {
         // Objects are created and initialised once per instance; later calls reuse them.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // Page rendering goes through the master page; Ajax call mode skips this because its
         // response was already handled in INITTRN.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)} );
            MasterPageObj.setDataArea(this,false);
            // Validated before the master page executes, since the master page renders this data
            // area.
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For Ajax requests the reply is JSON, or a redirect when one is pending.
            if ( (GxWebError==0) && context.isAjaxRequest( ) )
            {
               enableOutput();
               // Always false inside this branch, since the enclosing condition already requires
               // an Ajax request.
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  // Always true here for the same reason; output is switched off so only the
                  // redirect commands are sent.
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs on every path, including after an error.
         cleanup();
      }

      /// <summary>
      /// Entry as a top-level page: builds its own context and data stores and sets the theme.
      /// </summary>
      public perda( )
      {
         context = new GeneXus.Application.GxContext(  ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Entry when called from another object: shares the caller's context, so it is not the main
      /// object.
      /// </summary>
      public perda( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Programmatic entry: mode and record key are set here, and INITTRN then skips reading them
      /// from the URL.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           Guid aP1_PerdaGuid )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV7PerdaGuid = aP1_PerdaGuid;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbPerdaRevenda = new GXCombobox();
         cmbPerdaMarca = new GXCombobox();
         cmbPerdaMotivoPerd = new GXCombobox();
      }

      protected void Draw( )
      {
         // Ajax replies carry no HTML, so drawing output is suppressed.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Controls are drawn only when no redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form start */
            DrawControls( ) ;
            // Runs after the controls are drawn so that combo values are reconciled with the
            // stored attributes.
            fix_multi_value_controls( ) ;
         }
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         // The first parameter may arrive encrypted for Ajax calls; the raw value is kept in
         // gxfirstwebparm_bkp so a plain page request can restore it.
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // The first URL parameter selects the request kind: "dyncall", "gxajaxEvt",
         // "gxfullajaxEvt", or else an ordinary page load whose first parameter is the mode.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               // Any request that fails the Ajax validity check sets GxWebError, which makes
               // webExecute skip the master page and rendering and go straight to cleanup.
               GxWebError = 1;
               return  ;
            }
            // A dynamic call is served entirely here; the rest of the setup below does not run for
            // it.
            dyncall( GetNextPar( ));
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else if ( ! IsValidAjaxCall( false) )
         {
            GxWebError = 1;
            return  ;
         }
         else
         {
            // Plain request: the decrypted value is discarded and the raw first parameter is used
            // as the mode.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Mode and key are read from the URL only on a direct page load, not when execute() set
         // them or during Ajax handling.
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
         {
            Gx_mode = gxfirstwebparm;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // In "viewer" mode no record key follows the mode in the URL.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               // The record key is signed into a hidden field so a later post can be checked
               // against the key the page was rendered with.
               AV7PerdaGuid = StringUtil.StrToGuid( GetNextPar( ));
               AssignAttri("", false, "AV7PerdaGuid", AV7PerdaGuid.ToString());
               GxWebStd.gx_hidden_field( context, "gxhash_vPERDAGUID", GetSecureSignedToken( "", AV7PerdaGuid, context));
            }
         }
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
         // When the session cookie is absent, it is created holding the encryption key encrypted
         // with the server key; GXKey is then read back from that cookie, so the cookie must be
         // set first.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Remembers whether JS output was on before it is turned off for SPA requests around
         // control initialisation, so it is turned back on only if it was on before.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Registrar Perda", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // Focus starts on the date field on every load.
         GX_FocusControl = edtPerdaData_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.SetDefaultTheme("WorkWithPlusTheme");
         // Without browser local storage the current URL is kept on the server so the page can be
         // returned to.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      protected void fix_multi_value_controls( )
      {
         // Each combo is checked only when it has items; an empty list leaves the attribute as
         // loaded.
         if ( cmbPerdaRevenda.ItemCount > 0 )
         {
            // Snaps the reseller value onto one the combo accepts, formatted as a one-digit
            // integer string and parsed back to a short; a value wider than one digit is not kept
            // as it stands.
            A128PerdaRevenda = (short)(NumberUtil.Val( cmbPerdaRevenda.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A128PerdaRevenda), 1, 0))), "."));
            AssignAttri("", false, "A128PerdaRevenda", StringUtil.Str( (decimal)(A128PerdaRevenda), 1, 0));
         }
         // On Ajax requests the client is sent the current selection and item list so the browser
         // combo matches the server value.
         if ( context.isAjaxRequest( ) )
         {
            cmbPerdaRevenda.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A128PerdaRevenda), 1, 0));
            AssignProp("", false, cmbPerdaRevenda_Internalname, "Values", cmbPerdaRevenda.ToJavascriptSource(), true);
         }
         if ( cmbPerdaMarca.ItemCount > 0 )
         {
            A133PerdaMarca = cmbPerdaMarca.getValidValue(A133PerdaMarca);
            // The null flag is cleared because the combo now supplies a concrete value.
            n133PerdaMarca = false;
            AssignAttri("", false, "A133PerdaMarca", A133PerdaMarca);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbPerdaMarca.CurrentValue = StringUtil.RTrim( A133PerdaMarca);
            AssignProp("", false, cmbPerdaMarca_Internalname, "Values", cmbPerdaMarca.ToJavascriptSource(), true);
         }
         if ( cmbPerdaMotivoPerd.ItemCount > 0 )
         {
            A136PerdaMotivoPerd = cmbPerdaMotivoPerd.getValidValue(A136PerdaMotivoPerd);
            n136PerdaMotivoPerd = false;
            AssignAttri("", false, "A136PerdaMotivoPerd", A136PerdaMotivoPerd);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbPerdaMotivoPerd.CurrentValue = StringUtil.RTrim( A136PerdaMotivoPerd);
            AssignProp("", false, cmbPerdaMotivoPerd_Internalname, "Values", cmbPerdaMotivoPerd.ToJavascriptSource(), true);
         }
      }

      private short gxcookieaux ;
      private short Z128PerdaRevenda ;
      private short Z131PerdaVolume ;
      private short gxajaxcallmode ;
      private short GxWebError ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A128PerdaRevenda ;
      private short A131PerdaVolume ;
      private short Gx_BScreen ;
      private short RcdFound17 ;
      private short GX_JID ;
      private short nIsDirty_17 ;
      private int trnEnded ;
      private int edtPerdaData_Enabled ;
      private int edtPerdaCliente_Enabled ;
      private int edtProdutosGrupo_Enabled ;
      private int edtProdutosCod_Enabled ;
      private int edtProdutosAplicacao_Enabled ;
      private int edtProdutosMedida_Enabled ;
      private int edtProdutosDescricao_Enabled ;
      private int edtPerdaPreco_Enabled ;
      private int edtPerdaVolume_Enabled ;
      private int edtPerdaLojaConc_Enabled ;
      private int edtPerdaModeloConc_Enabled ;
      private int edtPerdaPrecoConc_Enabled ;
      private int edtPerdaVolPerdido_Enabled ;
      private int bttBtntrn_enter_Visible ;
      private int bttBtntrn_enter_Enabled ;
      private int bttBtntrn_cancel_Visible ;
      private int bttBtntrn_delete_Visible ;
      private int bttBtntrn_delete_Enabled ;
      private int edtPerdaGuid_Visible ;
      private int edtPerdaGuid_Enabled ;
      private int Dvpanel_tableattributes_Gxcontroltype ;
      private int idxLst ;
      private double Z137PerdaVolPerdido ;
      private double Z130PerdaPreco ;
      private double Z135PerdaPrecoConc ;
      private double A130PerdaPreco ;
      private double A135PerdaPrecoConc ;
      private double A137PerdaVolPerdido ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string Z124PerdaUsuCod ;
      private string Z125PerdaUsuNom ;
      private string Z126PerdaCliente ;
      private string Z100ProdutosCod ;
      private string Z101ProdutosAplicacao ;
      private string Z105ProdutosMedida ;
      private string Z132PerdaLojaConc ;
      private string Z133PerdaMarca ;
      private string Z134PerdaModeloConc ;
      private string Z136PerdaMotivoPerd ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string Gx_mode ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtPerdaData_Internalname ;
      private string cmbPerdaRevenda_Internalname ;
      private string A133PerdaMarca ;
      private string cmbPerdaMarca_Internalname ;
      private string A136PerdaMotivoPerd ;
      private string cmbPerdaMotivoPerd_Internalname ;
      private string divLayoutmaintable_Internalname ;
      private string divTablemain_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string divTablecontent_Internalname ;
      private string Dvpanel_tableattributes_Width ;
      private string Dvpanel_tableattributes_Cls ;
      private string Dvpanel_tableattributes_Title ;
      private string Dvpanel_tableattributes_Iconposition ;
      private string Dvpanel_tableattributes_Internalname ;
      private string divTableattributes_Internalname ;
      private string TempTags ;
      private string edtPerdaData_Jsonclick ;
      private string divTablesplittedperdacliente_Internalname ;
      private string lblTextblockperdacliente_Internalname ;
      private string lblTextblockperdacliente_Jsonclick ;
      private string sStyleString ;
      private string tblTablemergedperdacliente_Internalname ;
      private string edtPerdaCliente_Internalname ;
      private string A126PerdaCliente ;
      private string edtPerdaCliente_Jsonclick ;
      private string cmbPerdaRevenda_Jsonclick ;
      private string divTablesplittedprodutosgrupo_Internalname ;
      private string lblTextblockprodutosgrupo_Internalname ;
      private string lblTextblockprodutosgrupo_Jsonclick ;
      private string tblTablemergedprodutosgrupo_Internalname ;
      private string edtProdutosGrupo_Internalname ;
      private string edtProdutosGrupo_Jsonclick ;
      private string edtProdutosCod_Internalname ;
      private string A100ProdutosCod ;
      private string edtProdutosCod_Jsonclick ;
      private string edtProdutosAplicacao_Internalname ;
      private string A101ProdutosAplicacao ;
      private string edtProdutosAplicacao_Jsonclick ;
      private string edtProdutosMedida_Internalname ;
      private string A105ProdutosMedida ;
      private string edtProdutosMedida_Jsonclick ;
      private string edtProdutosDescricao_Internalname ;
      private string edtProdutosDescricao_Jsonclick ;
      private string divTablesplittedperdapreco_Internalname ;
      private string lblTextblockperdapreco_Internalname ;
      private string lblTextblockperdapreco_Jsonclick ;
      private string tblTablemergedperdapreco_Internalname ;
      private string edtPerdaPreco_Internalname ;
      private string edtPerdaPreco_Jsonclick ;
      private string edtPerdaVolume_Internalname ;
      private string edtPerdaVolume_Jsonclick ;
      private string edtPerdaLojaConc_Internalname ;
      private string A132PerdaLojaConc ;
      private string edtPerdaLojaConc_Jsonclick ;
      private string cmbPerdaMarca_Jsonclick ;
      private string divTablesplittedperdamodeloconc_Internalname ;
      private string lblTextblockperdamodeloconc_Internalname ;
      private string lblTextblockperdamodeloconc_Jsonclick ;
      private string tblTablemergedperdamodeloconc_Internalname ;
      private string edtPerdaModeloConc_Internalname ;
      private string A134PerdaModeloConc ;
      private string edtPerdaModeloConc_Jsonclick ;
      private string edtPerdaPrecoConc_Internalname ;
      private string edtPerdaPrecoConc_Jsonclick ;
      private string cmbPerdaMotivoPerd_Jsonclick ;
      private string edtPerdaVolPerdido_Internalname ;
      private string edtPerdaVolPerdido_Jsonclick ;
      private string bttBtntrn_enter_Internalname ;
      private string bttBtntrn_enter_Jsonclick ;
      private string bttBtntrn_cancel_Internalname ;
      private string bttBtntrn_cancel_Jsonclick ;
      private string bttBtntrn_delete_Internalname ;
      private string bttBtntrn_delete_Jsonclick ;
      private string divHtml_bottomauxiliarcontrols_Internalname ;
      private string edtPerdaGuid_Internalname ;
      private string edtPerdaGuid_Jsonclick ;
      private string A125PerdaUsuNom ;
      private string A124PerdaUsuCod ;
      private string AV13Pgmname ;
      private string Dvpanel_tableattributes_Objectcall ;
      private string Dvpanel_tableattributes_Class ;
      private string Dvpanel_tableattributes_Height ;
      private string hsh ;
      private string sMode17 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private DateTime Z127PerdaData ;
      private DateTime A127PerdaData ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool n133PerdaMarca ;
      private bool n136PerdaMotivoPerd ;
      private bool Dvpanel_tableattributes_Autowidth ;
      private bool Dvpanel_tableattributes_Autoheight ;
      private bool Dvpanel_tableattributes_Collapsible ;
      private bool Dvpanel_tableattributes_Collapsed ;
      private bool Dvpanel_tableattributes_Showcollapseicon ;
      private bool Dvpanel_tableattributes_Autoscroll ;
      private bool n125PerdaUsuNom ;
      private bool n126PerdaCliente ;
      private bool n127PerdaData ;
      private bool n132PerdaLojaConc ;
      private bool n134PerdaModeloConc ;
      private bool n135PerdaPrecoConc ;
      private bool Dvpanel_tableattributes_Enabled ;
      private bool Dvpanel_tableattributes_Showheader ;
      private bool Dvpanel_tableattributes_Visible ;
      private bool AV11IsAuthorized ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private string Z129PerdaTexto ;
      private string Z103ProdutosGrupo ;
      private string Z104ProdutosDescricao ;
      private string A103ProdutosGrupo ;
      private string A104ProdutosDescricao ;
      private string A129PerdaTexto ;
      private Guid wcpOAV7PerdaGuid ;
      private Guid Z123PerdaGuid ;
      private Guid AV7PerdaGuid ;
      private Guid A123PerdaGuid ;
      private IGxSession AV10WebSession ;
      private GXProperties forbiddenHiddens ;
      private GXUserControl ucDvpanel_tableattributes ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private double[] T000I4_A137PerdaVolPerdido ;
      private Guid[] T000I4_A123PerdaGuid ;
      private string[] T000I4_A129PerdaTexto ;
      private string[] T000I4_A124PerdaUsuCod ;
      private string[] T000I4_A125PerdaUsuNom ;
      private bool[] T000I4_n125PerdaUsuNom ;
      private string[] T000I4_A126PerdaCliente ;
      private bool[] T000I4_n126PerdaCliente ;
      private DateTime[] T000I4_A127PerdaData ;
      private bool[] T000I4_n127PerdaData ;
      private short[] T000I4_A128PerdaRevenda ;
      private string[] T000I4_A100ProdutosCod ;
      private string[] T000I4_A101ProdutosAplicacao ;
      private string[] T000I4_A105ProdutosMedida ;
      private string[] T000I4_A103ProdutosGrupo ;
      private string[] T000I4_A104ProdutosDescricao ;
      private double[] T000I4_A130PerdaPreco ;
      private short[] T000I4_A131PerdaVolume ;
      private string[] T000I4_A132PerdaLojaConc ;
      private bool[] T000I4_n132PerdaLojaConc ;
      private string[] T000I4_A133PerdaMarca ;
      private bool[] T000I4_n133PerdaMarca ;
      private string[] T000I4_A134PerdaModeloConc ;
      private bool[] T000I4_n134PerdaModeloConc ;
      private double[] T000I4_A135PerdaPrecoConc ;
      private bool[] T000I4_n135PerdaPrecoConc ;
      private string[] T000I4_A136PerdaMotivoPerd ;
      private bool[] T000I4_n136PerdaMotivoPerd ;
      private Guid[] T000I5_A123PerdaGuid ;
      private double[] T000I3_A137PerdaVolPerdido ;
      private Guid[] T000I3_A123PerdaGuid ;
      private string[] T000I3_A129PerdaTexto ;
      private string[] T000I3_A124PerdaUsuCod ;
      private string[] T000I3_A125PerdaUsuNom ;
      private bool[] T000I3_n125PerdaUsuNom ;
      private string[] T000I3_A126PerdaCliente ;
      private bool[] T000I3_n126PerdaCliente ;
      private DateTime[] T000I3_A127PerdaData ;
      private bool[] T000I3_n127PerdaData ;
      private short[] T000I3_A128PerdaRevenda ;
      private string[] T000I3_A100ProdutosCod ;
      private string[] T000I3_A101ProdutosAplicacao ;
      private string[] T000I3_A105ProdutosMedida ;
      private string[] T000I3_A103ProdutosGrupo ;
      private string[] T000I3_A104ProdutosDescricao ;
      private double[] T000I3_A130PerdaPreco ;
      private short[] T000I3_A131PerdaVolume ;
      private string[] T000I3_A132PerdaLojaConc ;
      private bool[] T000I3_n132PerdaLojaConc ;
      private string[] T000I3_A133PerdaMarca ;
      private bool[] T000I3_n133PerdaMarca ;
      private string[] T000I3_A134PerdaModeloConc ;
      private bool[] T000I3_n134PerdaModeloConc ;
      private double[] T000I3_A135PerdaPrecoConc ;
      private bool[] T000I3_n135PerdaPrecoConc ;
      private string[] T000I3_A136PerdaMotivoPerd ;
      private bool[] T000I3_n136PerdaMotivoPerd ;
      private Guid[] T000I6_A123PerdaGuid ;
      private Guid[] T000I7_A123PerdaGuid ;
      private double[] T000I2_A137PerdaVolPerdido ;
      private Guid[] T000I2_A123PerdaGuid ;
      private string[] T000I2_A129PerdaTexto ;
      private string[] T000I2_A124PerdaUsuCod ;
      private string[] T000I2_A125PerdaUsuNom ;
      private bool[] T000I2_n125PerdaUsuNom ;
      private string[] T000I2_A126PerdaCliente ;
      private bool[] T000I2_n126PerdaCliente ;
      private DateTime[] T000I2_A127PerdaData ;
      private bool[] T000I2_n127PerdaData ;
      private short[] T000I2_A128PerdaRevenda ;
      private string[] T000I2_A100ProdutosCod ;
      private string[] T000I2_A101ProdutosAplicacao ;
      private string[] T000I2_A105ProdutosMedida ;
      private string[] T000I2_A103ProdutosGrupo ;
      private string[] T000I2_A104ProdutosDescricao ;
      private double[] T000I2_A130PerdaPreco ;
      private short[] T000I2_A131PerdaVolume ;
      private string[] T000I2_A132PerdaLojaConc ;
      private bool[] T000I2_n132PerdaLojaConc ;
      private string[] T000I2_A133PerdaMarca ;
      private bool[] T000I2_n133PerdaMarca ;
      private string[] T000I2_A134PerdaModeloConc ;
      private bool[] T000I2_n134PerdaModeloConc ;
      private double[] T000I2_A135PerdaPrecoConc ;
      private bool[] T000I2_n135PerdaPrecoConc ;
      private string[] T000I2_A136PerdaMotivoPerd ;
      private bool[] T000I2_n136PerdaMotivoPerd ;
      private Guid[] T000I11_A123PerdaGuid ;
      private GXWebForm Form ;
      private GXCombobox cmbPerdaRevenda ;
      private GXCombobox cmbPerdaMarca ;
      private GXCombobox cmbPerdaMotivoPerd ;
      private wwpbaseobjects.SdtWWPContext AV8WWPContext ;
      private wwpbaseobjects.SdtWWPTransactionContext AV9TrnContext ;
      private SdtsdtSessao AV12sdtsessao ;
      private SdtsdtSessao GXt_SdtsdtSessao1 ;
   }

}
