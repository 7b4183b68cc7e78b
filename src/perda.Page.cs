/*
 * A web form for registering a lost sale: the date, client, reseller, product data, price and
 * volume, the competing store, brand, model and price, the reason, and a Volume Perdido derived as
 * competitor price times volume. Each request enters at webExecute. INITTRN reads the URL
 * parameters into the request kind, the mode and the key, and signs the key. The master page then
 * drives the page through UserMain and RenderHtmlContent. RenderHtmlContent writes hidden fields,
 * including the Z copies of the row, which the next POST reads back through ReadPostedValues0I17.
 * The Valid_ methods answer single-field Ajax events from the posted values.
 */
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
      /// <summary>
      /// Per-request entry point. Setup runs only while initialized is 0, then INITTRN decides what
      /// kind of request this is. The master page path is taken only for a page or event request
      /// that has no error so far.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects must come before initialize and INITTRN, because initialize_properties
         // sets the Enabled property on the three combos it creates, and those objects must
         // already exist.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // When GxWebError was set by a failed Ajax check in INITTRN, or when the request is in
         // Ajax call mode such as dyncall, no master page is built and control goes straight to
         // cleanup.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader and given a new context built
            // on this request's handle, data stores and HTTP context. Its database work and output
            // therefore belong to the same request as this page's.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("wwpbaseobjects.workwithplusmasterpage", "GeneXus.Programs.wwpbaseobjects.workwithplusmasterpage", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)} );
            // Registers this page as the master page's content area before the master page runs,
            // so the master page can call back into this page's UserMain and rendering.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An Ajax reply is JSON built from what the page queued with AssignAttri and
            // AssignProp. When a return was requested, for example by UserMain redirecting to
            // GetReturnUrl after Fechar, the redirect goes out as Ajax commands instead.
            if ( (GxWebError==0) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // WillRedirect reflects a context.Redirect made during the master page's run, such
               // as the one in UserMain when nUserReturn is 1.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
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
         // Reached on every path, including the early error returns, so the request's resources
         // are released once per request.
         cleanup();
      }

      /// <summary>
      /// Used when the page is the request's own entry point. It creates its own context, loads the
      /// configured data stores, takes the Default store and sets the theme. IsMain true marks it
      /// as the owner of that context.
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
      /// Used when another object calls the page with an existing context. The page shares that
      /// context and its data stores, and IsMain false marks it as not owning them.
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
      /// Programmatic entry point: stores the mode and the key, then runs the same web flow a
      /// browser request would. The mode strings are the ones UserMain tests, such as INS, UPD, DSP
      /// and DLT.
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

      /// <summary>
      /// Only the three combos are objects. The edit controls are drawn from plain fields in
      /// DrawControls, and their state lives in int and string fields.
      /// </summary>
      protected override void createObjects( )
      {
         cmbPerdaRevenda = new GXCombobox();
         cmbPerdaMarca = new GXCombobox();
         cmbPerdaMotivoPerd = new GXCombobox();
      }

      /// <summary>
      /// Builds the visible form. In an Ajax request no HTML is written. When a redirect is pending
      /// the form is skipped entirely. Otherwise button visibility and field states are settled for
      /// the mode before DrawControls runs, and the combos are reconciled afterwards so that an
      /// Ajax reply carries their values and item lists.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form start */
            DrawControls( ) ;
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

      /// <summary>
      /// Classifies the request from its first URL parameter: dyncall, gxajaxEvt, gxfullajaxEvt, or
      /// a plain call in which that parameter is the mode. Every branch passes through
      /// IsValidAjaxCall. A failure sets GxWebError to 1 and returns at once, which makes
      /// webExecute skip the master page.
      /// </summary>
      protected void INITTRN( )
      {
         // Runs first so that the internal names are set before anything below uses them, such as
         // edtPerdaData_Internalname for the focus and the combo names used by cgiGet.
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         // The raw parameter is kept because DecryptAjaxCall may replace it. On a plain call the
         // final else branch restores the raw value, so the mode is read exactly as it appeared in
         // the URL.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // A dyncall request switches to Ajax call mode and returns straight after dyncall,
         // skipping the cookie, metadata and focus setup below. dyncall does nothing on this page.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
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
            // For an Ajax event, the event's own parameters begin at the next URL parameter, so
            // the first one is consumed here.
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
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // On a plain call the URL carries the mode and then the key. For example, UPD followed by
         // a Guid sets Gx_mode to UPD and AV7PerdaGuid to that Guid. In viewer mode no key is
         // read.
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
         {
            Gx_mode = gxfirstwebparm;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV7PerdaGuid = StringUtil.StrToGuid( GetNextPar( ));
               AssignAttri("", false, "AV7PerdaGuid", AV7PerdaGuid.ToString());
               // The signed token of the key is written here and compared in UserMain on the next
               // POST. This pairing is what ties a post to the key the page was opened with.
               GxWebStd.gx_hidden_field( context, "gxhash_vPERDAGUID", GetSecureSignedToken( "", AV7PerdaGuid, context));
            }
         }
         // In an SPA request, JavaScript output is switched off while parameters are read and
         // switched back on afterwards. The same toggle is repeated around init_web_controls just
         // below.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
         // The session cookie is created only when it is absent or blank. Its value is the
         // encryption key, encrypted with the server key, with no expiry date given
         // (DateTime.MinValue).
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         // GXKey is recovered from the cookie on every request by decrypting it with the server
         // key. It is the reverse of the Encrypt64 call above.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // toggleJsOutput records whether JavaScript output was on before init_web_controls.
         // Output is turned back on only if it had been on, so a disabled state is not overridden.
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
         // Clears the redirect location, the user-return request and the handled-event flag, so
         // nothing left over on this instance affects this request's events.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // Focus starts on the Data field. The name is sent to the client through AssignAttri.
         GX_FocusControl = edtPerdaData_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.SetDefaultTheme("WorkWithPlusTheme");
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Passes each combo's attribute through the combo's getValidValue, but only when that combo
      /// has items. On Ajax requests it also sends the selected value and the item list to the
      /// client. Revenda is a one-digit number, so it goes out as text through Str(v,1,0) and comes
      /// back through Val. For example, 3 becomes "3", is checked, and is parsed back to 3.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbPerdaRevenda.ItemCount > 0 )
         {
            A128PerdaRevenda = (short)(NumberUtil.Val( cmbPerdaRevenda.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A128PerdaRevenda), 1, 0))), "."));
            AssignAttri("", false, "A128PerdaRevenda", StringUtil.Str( (decimal)(A128PerdaRevenda), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbPerdaRevenda.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A128PerdaRevenda), 1, 0));
            AssignProp("", false, cmbPerdaRevenda_Internalname, "Values", cmbPerdaRevenda.ToJavascriptSource(), true);
         }
         if ( cmbPerdaMarca.ItemCount > 0 )
         {
            A133PerdaMarca = cmbPerdaMarca.getValidValue(A133PerdaMarca);
            // The null flag for Marca is cleared whenever the combo has items, so an empty choice
            // is kept as an empty string and never as null.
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

      /// <summary>
      /// The page's startup, run by the master page before it draws: the form's defaults, then on a
      /// post the posted values and the button's event (and the return where the page is done), else
      /// the row of the key in the URL in DSP, UPD and DLT, or the new key in INS.
      /// </summary>
      public override void UserMain( )
      {
         // Runs before the request-method branch, so its settings hold for posts, loads and
         // inserts alike.
         standaloneNotModal( ) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // A post must carry the signed key of the page it was drawn as; else nothing is done.
            hsh = cgiGet( "gxhash_vPERDAGUID");
            if ( StringUtil.StrCmp(hsh, GetSecureSignedToken( "", AV7PerdaGuid, context)) != 0 )
            {
               // The log line records the key from the URL, not the posted token. The 403 status
               // together with GxWebError ends the request before any posted value is read.
               GXUtil.WriteLog("perda:[SecurityCheckFailed value for]"+"PerdaGuid:"+AV7PerdaGuid.ToString());
               GxWebError = 1;
               context.HttpContext.Response.StatusCode = 403;
               return  ;
            }
            // The posted values are read before the event runs, so ENTER and DELETE act on the
            // edited form together with its Z copy of the row.
            ReadPostedValues0I17( ) ;
            // _EventName names the pressed button. DrawControls draws only ENTER (Confirmar),
            // CANCEL (Fechar) and DELETE (Eliminar), so FIRST to LAST arrive only if something
            // else posts them. An unknown name runs no event.
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
            {
               btn_enter( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
            {
               btn_delete( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
            {
               // CANCEL only requests the return. The redirect itself happens in the nUserReturn
               // check just below.
               context.nUserReturn = 1;
            }
            else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
            {
               btn_first( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
            {
               btn_previous( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
            {
               btn_next( ) ;
            }
            else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
            {
               btn_last( ) ;
            }
            // nUserReturn is also set by E120I2, the After Trn event, so a committed Confirmar
            // returns to the caller through this same redirect.
            if ( context.nUserReturn == 1 )
            {
               context.Redirect( context.GetReturnUrl( )) ;
            }
         }
         else if ( IsDsp( ) || IsUpd( ) || IsDlt( ) )
         {
            // On a GET in DSP, UPD or DLT, the key from the URL becomes the row key before the
            // read, so getByPrimaryKey loads the row named in the URL.
            A123PerdaGuid = AV7PerdaGuid;
            AssignAttri("", false, "A123PerdaGuid", A123PerdaGuid.ToString());
            getByPrimaryKey( ) ;
         }
         else if ( IsIns( ) )
         {
            standaloneModal( ) ;
         }
      }

      /// <summary>
      /// The posted controls (dates as the page shows them), the hidden attributes, and the Z values
      /// of the row as the page drew it, which the concurrency check compares the table with.
      /// </summary>
      protected void ReadPostedValues0I17( )
      {
         // The date is parsed with the context's local format, the same format DrawControls writes
         // with the 99/99/9999 picture. The code treats DateTime.MinValue as a null date.
         A127PerdaData = context.localUtil.CToD( cgiGet( edtPerdaData_Internalname));
         n127PerdaData = ((DateTime.MinValue==A127PerdaData) ? true : false);
         A126PerdaCliente = cgiGet( edtPerdaCliente_Internalname);
         // An optional text is null when it is blank after right-trimming. For example, a Cliente
         // of three spaces is marked null.
         n126PerdaCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A126PerdaCliente)) ? true : false);
         // Numbers are parsed with '.' as the decimal separator. The cast to short drops any
         // fraction, so a Volume posted as 12.7 becomes 12.
         A128PerdaRevenda = (short)(NumberUtil.Val( cgiGet( cmbPerdaRevenda_Internalname), "."));
         A103ProdutosGrupo = cgiGet( edtProdutosGrupo_Internalname);
         A100ProdutosCod = cgiGet( edtProdutosCod_Internalname);
         A101ProdutosAplicacao = cgiGet( edtProdutosAplicacao_Internalname);
         A105ProdutosMedida = cgiGet( edtProdutosMedida_Internalname);
         A104ProdutosDescricao = cgiGet( edtProdutosDescricao_Internalname);
         A130PerdaPreco = (double)(NumberUtil.Val( cgiGet( edtPerdaPreco_Internalname), "."));
         A131PerdaVolume = (short)(NumberUtil.Val( cgiGet( edtPerdaVolume_Internalname), "."));
         A132PerdaLojaConc = cgiGet( edtPerdaLojaConc_Internalname);
         n132PerdaLojaConc = (String.IsNullOrEmpty(StringUtil.RTrim( A132PerdaLojaConc)) ? true : false);
         A133PerdaMarca = cgiGet( cmbPerdaMarca_Internalname);
         // Combo fields are never null: the null flags for Marca and Motivo Perda are cleared
         // whatever text was posted.
         n133PerdaMarca = false;
         A134PerdaModeloConc = cgiGet( edtPerdaModeloConc_Internalname);
         n134PerdaModeloConc = (String.IsNullOrEmpty(StringUtil.RTrim( A134PerdaModeloConc)) ? true : false);
         A135PerdaPrecoConc = (double)(NumberUtil.Val( cgiGet( edtPerdaPrecoConc_Internalname), "."));
         // The null flag for Preço Concorrente is based on the raw posted text rather than the
         // parsed number. A typed 0 is therefore not null, while a blank field is null.
         n135PerdaPrecoConc = (String.IsNullOrEmpty(StringUtil.RTrim( cgiGet( edtPerdaPrecoConc_Internalname))) ? true : false);
         A136PerdaMotivoPerd = cgiGet( cmbPerdaMotivoPerd_Internalname);
         n136PerdaMotivoPerd = false;
         // Volume Perdido is read back as posted. Its edit is disabled, and the Ajax validations
         // and the refresh recompute it.
         A137PerdaVolPerdido = (double)(NumberUtil.Val( cgiGet( edtPerdaVolPerdido_Internalname), "."));
         // The key comes from the hidden PERDAGUID edit, not from vPERDAGUID, which holds the URL
         // key.
         A123PerdaGuid = StringUtil.StrToGuid( cgiGet( edtPerdaGuid_Internalname));
         // Texto and the two Usu fields have no visible control. They round-trip through the
         // hidden fields that SendFormHiddens0I17 writes under these same names.
         A129PerdaTexto = cgiGet( "PERDATEXTO");
         A124PerdaUsuCod = cgiGet( "PERDAUSUCOD");
         A125PerdaUsuNom = cgiGet( "PERDAUSUNOM");
         n125PerdaUsuNom = (String.IsNullOrEmpty(StringUtil.RTrim( A125PerdaUsuNom)) ? true : false);
         // Each Z field is parsed the same way as its A counterpart. The Z date uses the same
         // local 99/99/9999 format it was written with, so the round trip reproduces the drawn
         // value.
         Z123PerdaGuid = StringUtil.StrToGuid( cgiGet( "Z123PerdaGuid"));
         Z137PerdaVolPerdido = (double)(NumberUtil.Val( cgiGet( "Z137PerdaVolPerdido"), "."));
         Z129PerdaTexto = cgiGet( "Z129PerdaTexto");
         Z124PerdaUsuCod = cgiGet( "Z124PerdaUsuCod");
         Z125PerdaUsuNom = cgiGet( "Z125PerdaUsuNom");
         Z126PerdaCliente = cgiGet( "Z126PerdaCliente");
         Z127PerdaData = context.localUtil.CToD( cgiGet( "Z127PerdaData"));
         Z128PerdaRevenda = (short)(NumberUtil.Val( cgiGet( "Z128PerdaRevenda"), "."));
         Z100ProdutosCod = cgiGet( "Z100ProdutosCod");
         Z101ProdutosAplicacao = cgiGet( "Z101ProdutosAplicacao");
         Z105ProdutosMedida = cgiGet( "Z105ProdutosMedida");
         Z103ProdutosGrupo = cgiGet( "Z103ProdutosGrupo");
         Z104ProdutosDescricao = cgiGet( "Z104ProdutosDescricao");
         Z130PerdaPreco = (double)(NumberUtil.Val( cgiGet( "Z130PerdaPreco"), "."));
         Z131PerdaVolume = (short)(NumberUtil.Val( cgiGet( "Z131PerdaVolume"), "."));
         Z132PerdaLojaConc = cgiGet( "Z132PerdaLojaConc");
         Z133PerdaMarca = cgiGet( "Z133PerdaMarca");
         Z134PerdaModeloConc = cgiGet( "Z134PerdaModeloConc");
         Z135PerdaPrecoConc = (double)(NumberUtil.Val( cgiGet( "Z135PerdaPrecoConc"), "."));
         Z136PerdaMotivoPerd = cgiGet( "Z136PerdaMotivoPerd");
      }

      /// <summary>
      /// The mode and key with their signatures (the Ajax events' parameters), the hidden attributes
      /// and the Z values of the row as drawn, for the next post to carry.
      /// </summary>
      protected void SendFormHiddens0I17( )
      {
         // The mode and the transaction context are each written with a gxhash_ token from
         // GetSecureSignedToken, so a changed copy no longer matches its token.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( Gx_mode), context));
         // vPERDAGUID is written without a token here because its token was already written in
         // INITTRN as gxhash_vPERDAGUID.
         GxWebStd.gx_hidden_field( context, "vPERDAGUID", AV7PerdaGuid.ToString());
         GxWebStd.gx_hidden_field( context, "vTRNCONTEXT", AV9TrnContext.ToJSonString( ));
         GxWebStd.gx_hidden_field( context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV9TrnContext.ToJSonString( ), context));
         GxWebStd.gx_hidden_field( context, "PERDATEXTO", A129PerdaTexto);
         GxWebStd.gx_hidden_field( context, "PERDAUSUCOD", A124PerdaUsuCod);
         GxWebStd.gx_hidden_field( context, "PERDAUSUNOM", A125PerdaUsuNom);
         GxWebStd.gx_hidden_field( context, "Z123PerdaGuid", Z123PerdaGuid.ToString());
         // Numbers are written in the field sizes: Volume Perdido 12 digits with 2 decimals, Preço
         // and Preço Concorrente 9 with 2, Volume 3 with 0, Revenda 1 with 0. ReadPostedValues0I17
         // parses them back with '.'.
         GxWebStd.gx_hidden_field( context, "Z137PerdaVolPerdido", StringUtil.LTrimStr( (decimal)(Z137PerdaVolPerdido), 12, 2));
         GxWebStd.gx_hidden_field( context, "Z129PerdaTexto", Z129PerdaTexto);
         GxWebStd.gx_hidden_field( context, "Z124PerdaUsuCod", Z124PerdaUsuCod);
         GxWebStd.gx_hidden_field( context, "Z125PerdaUsuNom", Z125PerdaUsuNom);
         GxWebStd.gx_hidden_field( context, "Z126PerdaCliente", Z126PerdaCliente);
         // The Z date uses the 99/99/9999 picture through the local format, which CToD reverses on
         // the next post.
         GxWebStd.gx_hidden_field( context, "Z127PerdaData", context.localUtil.Format(Z127PerdaData, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z128PerdaRevenda", StringUtil.LTrimStr( (decimal)(Z128PerdaRevenda), 1, 0));
         GxWebStd.gx_hidden_field( context, "Z100ProdutosCod", Z100ProdutosCod);
         GxWebStd.gx_hidden_field( context, "Z101ProdutosAplicacao", Z101ProdutosAplicacao);
         GxWebStd.gx_hidden_field( context, "Z105ProdutosMedida", Z105ProdutosMedida);
         GxWebStd.gx_hidden_field( context, "Z103ProdutosGrupo", Z103ProdutosGrupo);
         GxWebStd.gx_hidden_field( context, "Z104ProdutosDescricao", Z104ProdutosDescricao);
         GxWebStd.gx_hidden_field( context, "Z130PerdaPreco", StringUtil.LTrimStr( (decimal)(Z130PerdaPreco), 9, 2));
         GxWebStd.gx_hidden_field( context, "Z131PerdaVolume", StringUtil.LTrimStr( (decimal)(Z131PerdaVolume), 3, 0));
         GxWebStd.gx_hidden_field( context, "Z132PerdaLojaConc", Z132PerdaLojaConc);
         GxWebStd.gx_hidden_field( context, "Z133PerdaMarca", Z133PerdaMarca);
         GxWebStd.gx_hidden_field( context, "Z134PerdaModeloConc", Z134PerdaModeloConc);
         GxWebStd.gx_hidden_field( context, "Z135PerdaPrecoConc", StringUtil.LTrimStr( (decimal)(Z135PerdaPrecoConc), 9, 2));
         GxWebStd.gx_hidden_field( context, "Z136PerdaMotivoPerd", Z136PerdaMotivoPerd);
      }

      public override void RenderHtmlContent( )
      {
         // Draw runs first so the controls come before the hidden fields. The hidden fields then
         // carry the values as they stand after this request's events.
         Draw( ) ;
         SendFormHiddens0I17( ) ;
      }

      /// <summary>
      /// ENTER through Ajax: what the Confirmar post does.
      /// </summary>
      public void UserMainFullajax( )
      {
         UserMain( ) ;
      }

      /// <summary>
      /// REFRESH: the form's current values, with the derived Volume Perdido and the combos.
      /// </summary>
      public void Refresh( )
      {
         // The order matters. Posted values are read first, the load actions then work on those
         // values, and the combos are checked last so that their values and lists go out in the
         // reply.
         ReadPostedValues0I17( ) ;
         OnLoadActions0I17( ) ;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// The field checks of the Ajax events, each on the posted value of its control: the check
      /// that CheckExtendedTable0I17 makes of that field, reported on that control.
      /// </summary>
      public void Valid_Perdarevenda( )
      {
         // Only Revenda is read from the post, so the check sees the value just chosen and no
         // other field is disturbed.
         A128PerdaRevenda = (short)(NumberUtil.Val( cgiGet( cmbPerdaRevenda_Internalname), "."));
         CheckPerdaRevenda0I17( ) ;
      }

      public void Valid_Perdamarca( )
      {
         A133PerdaMarca = cgiGet( cmbPerdaMarca_Internalname);
         CheckPerdaMarca0I17( ) ;
      }

      public void Valid_Perdamotivoperd( )
      {
         A136PerdaMotivoPerd = cgiGet( cmbPerdaMotivoPerd_Internalname);
         CheckPerdaMotivoPerd0I17( ) ;
      }

      /// <summary>
      /// Volume and Preço Concorrente: Volume Perdido recomputed from the posted values and sent.
      /// </summary>
      public void Valid_Perdavolume( )
      {
         // Both factors are reread from the post, so a change to either field recomputes the
         // product. For example, Volume 5 and Preço Concorrente 12.50 give 62.50, sent with two
         // decimals.
         A131PerdaVolume = (short)(NumberUtil.Val( cgiGet( edtPerdaVolume_Internalname), "."));
         A135PerdaPrecoConc = (double)(NumberUtil.Val( cgiGet( edtPerdaPrecoConc_Internalname), "."));
         // The product uses the competitor's price, not Preço. The short Volume is widened to
         // double before the multiplication.
         A137PerdaVolPerdido = A135PerdaPrecoConc*A131PerdaVolume;
         AssignAttri("", false, "A137PerdaVolPerdido", StringUtil.LTrimStr( (decimal)(A137PerdaVolPerdido), 12, 2));
      }

      public void Valid_Perdaprecoconc( )
      {
         // Preço Concorrente is the other factor of Volume Perdido, so its validation is the same
         // recomputation.
         Valid_Perdavolume( ) ;
      }

      /// <summary>
      /// The typed key: the row's values for update where it exists, else the non-key fields
      /// cleared for insert.
      /// </summary>
      public void Valid_Perdaguid( )
      {
         // Only the key is read from the post. The lookup that follows then decides between
         // showing an existing row and starting a new one.
         A123PerdaGuid = StringUtil.StrToGuid( cgiGet( edtPerdaGuid_Internalname));
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// This form has no dynamic combo or call to serve.
      /// </summary>
      protected void dyncall( string GX_FieldName )
      {
      }

      /// <summary>
      /// After a committed transaction, the After Trn event runs; returnInSub tells that it returned.
      /// </summary>
      protected void AfterTrn( )
      {
         // trnEnded is reset before the event, so After Trn runs once per ended transaction even
         // if AfterTrn is called again.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            /* Execute user event: After Trn */
            E120I2 ();
            // returnInSub is consumed here, so the flag E120I2 set does not carry over into later
            // calls.
            if ( returnInSub )
            {
               returnInSub = false;
               return  ;
            }
         }
      }

      /// <summary>
      /// The After Trn event: the page returns to its caller.
      /// </summary>
      protected void E120I2( )
      {
         // nUserReturn 1 is the value UserMain checks before redirecting to GetReturnUrl.
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// In DSP and DLT the fields may not be changed and the delete button is not used; DSP has
      /// nothing to confirm either.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // Example: in DLT only Eliminar is hidden, so Confirmar and Fechar stay visible. In DSP
         // Confirmar is hidden too, leaving Fechar alone. Each change is queued with AssignProp,
         // so Ajax replies hide the buttons as well.
         if ( IsDsp( ) || IsDlt( ) )
         {
            bttBtntrn_delete_Visible = 0;
            AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
            if ( IsDsp( ) )
            {
               bttBtntrn_enter_Visible = 0;
               AssignProp("", false, bttBtntrn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Visible), 5, 0), true);
            }
            DisableAttributes0I17( ) ;
         }
      }

      protected void set_caption( )
      {
      }

      /// <summary>
      /// Draws the form as nested divs: a panel, then merged rows. The rows are Cliente with
      /// Revenda; Grupo through Descrição; Preço, Volume, Loja Concorrente and Marca; and Modelo,
      /// Preço Concorrente, Motivo Perda and Volume Perdido. The buttons and the hidden key edit
      /// follow. A control added to a row belongs before that row's two closing gx_div_end calls.
      /// </summary>
      protected void DrawControls( )
      {
         /* Div Control */
         GxWebStd.gx_div_start( context, divLayoutmaintable_Internalname, "Table") ;
         GxWebStd.gx_div_start( context, divTablemain_Internalname, "TableMainTransaction") ;
         GxWebStd.gx_div_start( context, divTablecontent_Internalname, "CellMarginTop10") ;
         /* User Defined Control */
         ucDvpanel_tableattributes.SetProperty("Width", Dvpanel_tableattributes_Width);
         // The panel's size, style, title and collapse behaviour come from the values set in
         // initialize_properties. Render emits it with the named control type under its internal
         // name.
         ucDvpanel_tableattributes.SetProperty("AutoWidth", Dvpanel_tableattributes_Autowidth);
         ucDvpanel_tableattributes.SetProperty("AutoHeight", Dvpanel_tableattributes_Autoheight);
         ucDvpanel_tableattributes.SetProperty("Cls", Dvpanel_tableattributes_Cls);
         ucDvpanel_tableattributes.SetProperty("Title", Dvpanel_tableattributes_Title);
         ucDvpanel_tableattributes.SetProperty("Collapsible", Dvpanel_tableattributes_Collapsible);
         ucDvpanel_tableattributes.SetProperty("Collapsed", Dvpanel_tableattributes_Collapsed);
         ucDvpanel_tableattributes.SetProperty("ShowCollapseIcon", Dvpanel_tableattributes_Showcollapseicon);
         ucDvpanel_tableattributes.SetProperty("IconPosition", Dvpanel_tableattributes_Iconposition);
         ucDvpanel_tableattributes.SetProperty("AutoScroll", Dvpanel_tableattributes_Autoscroll);
         ucDvpanel_tableattributes.Render(context, "dvelop.gxbootstrap.panel_al", Dvpanel_tableattributes_Internalname);
         GxWebStd.gx_div_start( context, divTableattributes_Internalname, "Panel") ;
         /* Single line edit */
         GxWebStd.gx_label_ctrl( context, edtPerdaData_Internalname, "Data") ;
         // Each control is written in the format ReadPostedValues0I17 parses: dates with
         // 99/99/9999, numbers through LTrimStr with their sizes. Each control's Enabled value
         // comes from its field, so a mode-dependent change to that field shows up here.
         GxWebStd.gx_single_line_edit( context, edtPerdaData_Internalname, context.localUtil.Format(A127PerdaData, "99/99/9999"), 1, edtPerdaData_Enabled, 10, "Attribute") ;
         GxWebStd.gx_div_start( context, divTablesplittedperdacliente_Internalname, "MergeDataCell") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, edtPerdaCliente_Internalname, "Cliente") ;
         GxWebStd.gx_div_start( context, tblTablemergedperdacliente_Internalname, "TableMerged") ;
         GxWebStd.gx_single_line_edit( context, edtPerdaCliente_Internalname, A126PerdaCliente, 1, edtPerdaCliente_Enabled, 60, "Attribute") ;
         /* ComboBox */
         GxWebStd.gx_label_ctrl( context, cmbPerdaRevenda_Internalname, "Revenda") ;
         // Revenda's value is handed over as trimmed one-digit text, the same form
         // fix_multi_value_controls uses.
         GxWebStd.gx_combobox_ctrl1( context, cmbPerdaRevenda, StringUtil.Trim( StringUtil.Str( (decimal)(A128PerdaRevenda), 1, 0)), "Attribute") ;
         GxWebStd.gx_div_end( context) ;
         GxWebStd.gx_div_end( context) ;
         GxWebStd.gx_div_start( context, divTablesplittedprodutosgrupo_Internalname, "MergeDataCell") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, edtProdutosGrupo_Internalname, "Grupo") ;
         GxWebStd.gx_div_start( context, tblTablemergedprodutosgrupo_Internalname, "TableMerged") ;
         GxWebStd.gx_single_line_edit( context, edtProdutosGrupo_Internalname, A103ProdutosGrupo, 1, edtProdutosGrupo_Enabled, 40, "Attribute") ;
         GxWebStd.gx_label_ctrl( context, edtProdutosCod_Internalname, "Código") ;
         GxWebStd.gx_single_line_edit( context, edtProdutosCod_Internalname, A100ProdutosCod, 1, edtProdutosCod_Enabled, 20, "Attribute") ;
         GxWebStd.gx_label_ctrl( context, edtProdutosAplicacao_Internalname, "Aplicação") ;
         GxWebStd.gx_single_line_edit( context, edtProdutosAplicacao_Internalname, A101ProdutosAplicacao, 1, edtProdutosAplicacao_Enabled, 40, "Attribute") ;
         GxWebStd.gx_label_ctrl( context, edtProdutosMedida_Internalname, "Medida") ;
         GxWebStd.gx_single_line_edit( context, edtProdutosMedida_Internalname, A105ProdutosMedida, 1, edtProdutosMedida_Enabled, 20, "Attribute") ;
         GxWebStd.gx_label_ctrl( context, edtProdutosDescricao_Internalname, "Descrição") ;
         GxWebStd.gx_single_line_edit( context, edtProdutosDescricao_Internalname, A104ProdutosDescricao, 1, edtProdutosDescricao_Enabled, 100, "Attribute") ;
         GxWebStd.gx_div_end( context) ;
         GxWebStd.gx_div_end( context) ;
         GxWebStd.gx_div_start( context, divTablesplittedperdapreco_Internalname, "MergeDataCell") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, edtPerdaPreco_Internalname, "Preço") ;
         GxWebStd.gx_div_start( context, tblTablemergedperdapreco_Internalname, "TableMerged") ;
         // Preço is written as text with 2 decimals and a size of 9.
         GxWebStd.gx_single_line_edit( context, edtPerdaPreco_Internalname, StringUtil.LTrimStr( (decimal)(A130PerdaPreco), 9, 2), 1, edtPerdaPreco_Enabled, 9, "Attribute") ;
         GxWebStd.gx_label_ctrl( context, edtPerdaVolume_Internalname, "Volume") ;
         GxWebStd.gx_single_line_edit( context, edtPerdaVolume_Internalname, StringUtil.LTrimStr( (decimal)(A131PerdaVolume), 3, 0), 1, edtPerdaVolume_Enabled, 3, "Attribute") ;
         GxWebStd.gx_label_ctrl( context, edtPerdaLojaConc_Internalname, "Loja Concorrente") ;
         GxWebStd.gx_single_line_edit( context, edtPerdaLojaConc_Internalname, A132PerdaLojaConc, 1, edtPerdaLojaConc_Enabled, 60, "Attribute") ;
         /* ComboBox */
         GxWebStd.gx_label_ctrl( context, cmbPerdaMarca_Internalname, "Marca") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbPerdaMarca, StringUtil.RTrim( A133PerdaMarca), "Attribute") ;
         GxWebStd.gx_div_end( context) ;
         GxWebStd.gx_div_end( context) ;
         GxWebStd.gx_div_start( context, divTablesplittedperdamodeloconc_Internalname, "MergeDataCell") ;
         /* Text block */
         GxWebStd.gx_label_ctrl( context, edtPerdaModeloConc_Internalname, "Modelo Concorrente") ;
         GxWebStd.gx_div_start( context, tblTablemergedperdamodeloconc_Internalname, "TableMerged") ;
         GxWebStd.gx_single_line_edit( context, edtPerdaModeloConc_Internalname, A134PerdaModeloConc, 1, edtPerdaModeloConc_Enabled, 40, "Attribute") ;
         GxWebStd.gx_label_ctrl( context, edtPerdaPrecoConc_Internalname, "Preço Concorrente") ;
         GxWebStd.gx_single_line_edit( context, edtPerdaPrecoConc_Internalname, StringUtil.LTrimStr( (decimal)(A135PerdaPrecoConc), 9, 2), 1, edtPerdaPrecoConc_Enabled, 9, "Attribute") ;
         /* ComboBox */
         GxWebStd.gx_label_ctrl( context, cmbPerdaMotivoPerd_Internalname, "Motivo Perda") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbPerdaMotivoPerd, StringUtil.RTrim( A136PerdaMotivoPerd), "Attribute") ;
         GxWebStd.gx_label_ctrl( context, edtPerdaVolPerdido_Internalname, "Volume Perdido") ;
         // Volume Perdido is drawn with 12 digits and 2 decimals. Its enabled field is 0 from
         // initialize_properties, so users cannot edit it.
         GxWebStd.gx_single_line_edit( context, edtPerdaVolPerdido_Internalname, StringUtil.LTrimStr( (decimal)(A137PerdaVolPerdido), 12, 2), 1, edtPerdaVolPerdido_Enabled, 12, "Attribute") ;
         GxWebStd.gx_div_end( context) ;
         GxWebStd.gx_div_end( context) ;
         GxWebStd.gx_div_end( context) ;
         GxWebStd.gx_div_end( context) ;
         /* Actions */
         GxWebStd.gx_button_ctrl( context, bttBtntrn_enter_Internalname, "Confirmar", "ENTER", bttBtntrn_enter_Visible, bttBtntrn_enter_Enabled) ;
         // Each button posts its event name (ENTER, CANCEL or DELETE), which UserMain reads from
         // _EventName. Fechar's enabled flag is the literal 1, so it is always usable when
         // visible.
         GxWebStd.gx_button_ctrl( context, bttBtntrn_cancel_Internalname, "Fechar", "CANCEL", bttBtntrn_cancel_Visible, 1) ;
         GxWebStd.gx_button_ctrl( context, bttBtntrn_delete_Internalname, "Eliminar", "DELETE", bttBtntrn_delete_Visible, bttBtntrn_delete_Enabled) ;
         GxWebStd.gx_div_end( context) ;
         GxWebStd.gx_div_end( context) ;
         GxWebStd.gx_div_start( context, divHtml_bottomauxiliarcontrols_Internalname, "Section") ;
         // The key edit is drawn with edtPerdaGuid_Visible, which is 0, and stays enabled, so the
         // key is posted back without being shown.
         GxWebStd.gx_single_line_edit( context, edtPerdaGuid_Internalname, A123PerdaGuid.ToString(), edtPerdaGuid_Visible, edtPerdaGuid_Enabled, 36, "Attribute") ;
         GxWebStd.gx_div_end( context) ;
         GxWebStd.gx_div_end( context) ;
      }

      /// <summary>
      /// Resets every non-key field to its empty value (0, an empty string or DateTime.MinValue)
      /// and sets the nullable fields' flags to not-null. Fields with a control are sent with
      /// AssignAttri. Texto and the Usu fields are reset without being sent because they have no
      /// control. The key A123PerdaGuid is left as it is.
      /// </summary>
      protected void InitializeNonKey0I17( )
      {
         A137PerdaVolPerdido = 0;
         AssignAttri("", false, "A137PerdaVolPerdido", StringUtil.LTrimStr( (decimal)(A137PerdaVolPerdido), 12, 2));
         A129PerdaTexto = "";
         A124PerdaUsuCod = "";
         A125PerdaUsuNom = "";
         n125PerdaUsuNom = false;
         A126PerdaCliente = "";
         n126PerdaCliente = false;
         AssignAttri("", false, "A126PerdaCliente", A126PerdaCliente);
         A127PerdaData = DateTime.MinValue;
         n127PerdaData = false;
         AssignAttri("", false, "A127PerdaData", context.localUtil.Format(A127PerdaData, "99/99/9999"));
         A128PerdaRevenda = 0;
         AssignAttri("", false, "A128PerdaRevenda", StringUtil.Str( (decimal)(A128PerdaRevenda), 1, 0));
         A100ProdutosCod = "";
         AssignAttri("", false, "A100ProdutosCod", A100ProdutosCod);
         A101ProdutosAplicacao = "";
         AssignAttri("", false, "A101ProdutosAplicacao", A101ProdutosAplicacao);
         A105ProdutosMedida = "";
         AssignAttri("", false, "A105ProdutosMedida", A105ProdutosMedida);
         A103ProdutosGrupo = "";
         AssignAttri("", false, "A103ProdutosGrupo", A103ProdutosGrupo);
         A104ProdutosDescricao = "";
         AssignAttri("", false, "A104ProdutosDescricao", A104ProdutosDescricao);
         A130PerdaPreco = 0;
         AssignAttri("", false, "A130PerdaPreco", StringUtil.LTrimStr( (decimal)(A130PerdaPreco), 9, 2));
         A131PerdaVolume = 0;
         AssignAttri("", false, "A131PerdaVolume", StringUtil.LTrimStr( (decimal)(A131PerdaVolume), 3, 0));
         A132PerdaLojaConc = "";
         n132PerdaLojaConc = false;
         AssignAttri("", false, "A132PerdaLojaConc", A132PerdaLojaConc);
         A133PerdaMarca = "";
         n133PerdaMarca = false;
         AssignAttri("", false, "A133PerdaMarca", A133PerdaMarca);
         A134PerdaModeloConc = "";
         n134PerdaModeloConc = false;
         AssignAttri("", false, "A134PerdaModeloConc", A134PerdaModeloConc);
         A135PerdaPrecoConc = 0;
         n135PerdaPrecoConc = false;
         AssignAttri("", false, "A135PerdaPrecoConc", StringUtil.LTrimStr( (decimal)(A135PerdaPrecoConc), 9, 2));
         A136PerdaMotivoPerd = "";
         n136PerdaMotivoPerd = false;
         AssignAttri("", false, "A136PerdaMotivoPerd", A136PerdaMotivoPerd);
      }

      /// <summary>
      /// Sets each control's internal name, which is also the post field name cgiGet reads in
      /// ReadPostedValues0I17. Renaming an entry here therefore changes what is drawn and what is
      /// read back together. It must run before DrawControls or any cgiGet.
      /// </summary>
      protected void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         divTablemain_Internalname = "TABLEMAIN";
         divTablecontent_Internalname = "TABLECONTENT";
         Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
         divTableattributes_Internalname = "TABLEATTRIBUTES";
         edtPerdaData_Internalname = "PERDADATA";
         divTablesplittedperdacliente_Internalname = "TABLESPLITTEDPERDACLIENTE";
         lblTextblockperdacliente_Internalname = "TEXTBLOCKPERDACLIENTE";
         tblTablemergedperdacliente_Internalname = "TABLEMERGEDPERDACLIENTE";
         edtPerdaCliente_Internalname = "PERDACLIENTE";
         cmbPerdaRevenda_Internalname = "PERDAREVENDA";
         divTablesplittedprodutosgrupo_Internalname = "TABLESPLITTEDPRODUTOSGRUPO";
         lblTextblockprodutosgrupo_Internalname = "TEXTBLOCKPRODUTOSGRUPO";
         tblTablemergedprodutosgrupo_Internalname = "TABLEMERGEDPRODUTOSGRUPO";
         edtProdutosGrupo_Internalname = "PRODUTOSGRUPO";
         edtProdutosCod_Internalname = "PRODUTOSCOD";
         edtProdutosAplicacao_Internalname = "PRODUTOSAPLICACAO";
         edtProdutosMedida_Internalname = "PRODUTOSMEDIDA";
         edtProdutosDescricao_Internalname = "PRODUTOSDESCRICAO";
         divTablesplittedperdapreco_Internalname = "TABLESPLITTEDPERDAPRECO";
         lblTextblockperdapreco_Internalname = "TEXTBLOCKPERDAPRECO";
         tblTablemergedperdapreco_Internalname = "TABLEMERGEDPERDAPRECO";
         edtPerdaPreco_Internalname = "PERDAPRECO";
         edtPerdaVolume_Internalname = "PERDAVOLUME";
         edtPerdaLojaConc_Internalname = "PERDALOJACONC";
         cmbPerdaMarca_Internalname = "PERDAMARCA";
         divTablesplittedperdamodeloconc_Internalname = "TABLESPLITTEDPERDAMODELOCONC";
         lblTextblockperdamodeloconc_Internalname = "TEXTBLOCKPERDAMODELOCONC";
         tblTablemergedperdamodeloconc_Internalname = "TABLEMERGEDPERDAMODELOCONC";
         edtPerdaModeloConc_Internalname = "PERDAMODELOCONC";
         edtPerdaPrecoConc_Internalname = "PERDAPRECOCONC";
         cmbPerdaMotivoPerd_Internalname = "PERDAMOTIVOPERD";
         edtPerdaVolPerdido_Internalname = "PERDAVOLPERDIDO";
         bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
         bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
         bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
         edtPerdaGuid_Internalname = "PERDAGUID";
         // The panel settings used by DrawControls: full width, automatic height, a fixed title
         // and no collapsing.
         Dvpanel_tableattributes_Width = "100%";
         Dvpanel_tableattributes_Autowidth = false;
         Dvpanel_tableattributes_Autoheight = true;
         Dvpanel_tableattributes_Cls = "PanelCard_GrayTitle";
         Dvpanel_tableattributes_Title = "Registrar Perda";
         Dvpanel_tableattributes_Collapsible = false;
         Dvpanel_tableattributes_Collapsed = false;
         Dvpanel_tableattributes_Showcollapseicon = false;
         Dvpanel_tableattributes_Iconposition = "Right";
         Dvpanel_tableattributes_Autoscroll = false;
         // Every input starts enabled except Volume Perdido. The buttons start visible.
         edtPerdaData_Enabled = 1;
         edtPerdaCliente_Enabled = 1;
         cmbPerdaRevenda.Enabled = 1;
         edtProdutosGrupo_Enabled = 1;
         edtProdutosCod_Enabled = 1;
         edtProdutosAplicacao_Enabled = 1;
         edtProdutosMedida_Enabled = 1;
         edtProdutosDescricao_Enabled = 1;
         edtPerdaPreco_Enabled = 1;
         edtPerdaVolume_Enabled = 1;
         edtPerdaLojaConc_Enabled = 1;
         cmbPerdaMarca.Enabled = 1;
         edtPerdaModeloConc_Enabled = 1;
         edtPerdaPrecoConc_Enabled = 1;
         cmbPerdaMotivoPerd.Enabled = 1;
         // Volume Perdido starts disabled because its value is derived from Volume and Preço
         // Concorrente.
         edtPerdaVolPerdido_Enabled = 0;
         bttBtntrn_enter_Visible = 1;
         bttBtntrn_enter_Enabled = 1;
         bttBtntrn_cancel_Visible = 1;
         bttBtntrn_delete_Visible = 1;
         bttBtntrn_delete_Enabled = 1;
         // The key edit is hidden but enabled, so its value still posts back for
         // ReadPostedValues0I17 and Valid_Perdaguid.
         edtPerdaGuid_Visible = 0;
         edtPerdaGuid_Enabled = 1;
      }

      /// <summary>
      /// Holds the return value of SetCookie from INITTRN.
      /// </summary>
      private short gxcookieaux ;
      /// <summary>
      /// Z fields hold the row as last drawn and round-trip through the Z hidden fields. A fields
      /// hold the current values, and n booleans mark an A value as null.
      /// </summary>
      private short Z128PerdaRevenda ;
      private short Z131PerdaVolume ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 by a failed Ajax check or a failed key token. webExecute then skips the master
      /// page, and UserMain stops with status 403.
      /// </summary>
      private short GxWebError ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// While 0, webExecute runs createObjects and initialize before INITTRN.
      /// </summary>
      private short initialized ;
      private short A128PerdaRevenda ;
      private short A131PerdaVolume ;
      private short Gx_BScreen ;
      private short RcdFound17 ;
      private short GX_JID ;
      private short nIsDirty_17 ;
      /// <summary>
      /// Set to 1 when a transaction ends. AfterTrn clears it before running the After Trn event.
      /// </summary>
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
      /// <summary>
      /// The button flags are 0/1 ints. They are sent to the client as text through
      /// LTrimStr(v,5,0).
      /// </summary>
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
      /// <summary>
      /// Set from the first URL parameter in INITTRN or by execute. It is written to vMODE with a
      /// signed token.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Decrypted from the GX_SESSION_ID cookie on each request in INITTRN.
      /// </summary>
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
      /// <summary>
      /// The posted gxhash_vPERDAGUID token that UserMain compares with the token recomputed for
      /// AV7PerdaGuid.
      /// </summary>
      private string hsh ;
      private string sMode17 ;
      /// <summary>
      /// The posted _EventName that selects the button event in UserMain.
      /// </summary>
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private DateTime Z127PerdaData ;
      /// <summary>
      /// DateTime.MinValue stands for an empty date. ReadPostedValues0I17 marks it null, and
      /// InitializeNonKey0I17 uses it as the reset value.
      /// </summary>
      private DateTime A127PerdaData ;
      /// <summary>
      /// Set to false in INITTRN. While it stays false, a plain call takes its mode and key from
      /// the URL.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Whether JavaScript output was on before init_web_controls, so an SPA request only turns it
      /// back on if it had been on.
      /// </summary>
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
      /// <summary>
      /// Set by E120I2 and cleared by AfterTrn once it has seen it.
      /// </summary>
      private bool returnInSub ;
      private bool Gx_longc ;
      private string Z129PerdaTexto ;
      private string Z103ProdutosGrupo ;
      private string Z104ProdutosDescricao ;
      private string A103ProdutosGrupo ;
      private string A104ProdutosDescricao ;
      private string A129PerdaTexto ;
      /// <summary>
      /// The key of the page's last call, as wcpOGx_mode holds its mode; nothing reads either.
      /// </summary>
      private Guid wcpOAV7PerdaGuid ;
      private Guid Z123PerdaGuid ;
      /// <summary>
      /// The key from the URL or from execute. Its signed token in gxhash_vPERDAGUID must match on
      /// every POST.
      /// </summary>
      private Guid AV7PerdaGuid ;
      /// <summary>
      /// The key of the row on the form. It is copied from AV7PerdaGuid before loading in DSP, UPD
      /// and DLT, and read from the hidden PERDAGUID edit on posts and in Valid_Perdaguid.
      /// </summary>
      private Guid A123PerdaGuid ;
      private IGxSession AV10WebSession ;
      private GXProperties forbiddenHiddens ;
      private GXUserControl ucDvpanel_tableattributes ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Column buffers for the T000I4 cursor. Each nullable column is paired with an n array
      /// holding its null flag, in the same layout as the A and n fields.
      /// </summary>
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
      /// <summary>
      /// T000I5, T000I6, T000I7 and T000I11 return only the key column.
      /// </summary>
      private Guid[] T000I5_A123PerdaGuid ;
      /// <summary>
      /// Column buffers for the T000I3 cursor, with the same columns and null-flag arrays as
      /// T000I4.
      /// </summary>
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
      /// <summary>
      /// Column buffers for the T000I2 cursor, with the same columns and null-flag arrays as
      /// T000I4.
      /// </summary>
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
      /// <summary>
      /// The page's form. INITTRN adds its meta items on requests that are not SPA requests.
      /// </summary>
      private GXWebForm Form ;
      private GXCombobox cmbPerdaRevenda ;
      private GXCombobox cmbPerdaMarca ;
      private GXCombobox cmbPerdaMotivoPerd ;
      private wwpbaseobjects.SdtWWPContext AV8WWPContext ;
      /// <summary>
      /// Serialized to JSON into vTRNCONTEXT and signed as gxhash_vTRNCONTEXT by
      /// SendFormHiddens0I17.
      /// </summary>
      private wwpbaseobjects.SdtWWPTransactionContext AV9TrnContext ;
      private SdtsdtSessao AV12sdtsessao ;
      private SdtsdtSessao GXt_SdtsdtSessao1 ;
   }

}
