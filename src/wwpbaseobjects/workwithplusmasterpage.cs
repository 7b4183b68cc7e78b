using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The master page of the work-with pages: the HTML page around a data area, with its headers,
   /// its form (posted back to the page's own URL), the messages, the hidden fields and the script
   /// of its Ajax events.
   /// </summary>
   public class workwithplusmasterpage : GXMasterPage
   {
      public workwithplusmasterpage( IGxContext context )
      {
         this.context = context;
      }

      public override void webExecute( )
      {
         DataArea.UserMain( ) ;
         // A page that returns, or a request refused, draws nothing; Ajax replies carry no HTML.
         if ( GxWebStd.gx_redirect( DataArea.context) || ( context.HttpContext.Response.StatusCode != 200 ) )
         {
            return  ;
         }
         if ( context.isAjaxRequest( ) )
         {
            context.HttpContext.Response.ContentType = "application/json";
            DataArea.RenderHtmlContent( ) ;
            return  ;
         }
         context.HttpContext.Response.ContentType = "text/html";
         context.WriteHtmlText( "<!DOCTYPE html><html><head>") ;
         DataArea.RenderHtmlHeaders( ) ;
         context.WriteHtmlText( "<style>body{font-family:sans-serif;margin:2em}label{display:block;margin-top:.6em;font-size:.9em}.Panel{border:1px solid #ccc;padding:1em;margin-bottom:1em}.gx-message{color:#b00}button{margin:1em .5em 0 0}</style>") ;
         context.WriteHtmlText( "</head><body><form method=\"post\" action=\""+HttpUtility.HtmlAttributeEncode( context.HttpContext.Request.RawUrl)+"\">") ;
         context.WriteHtmlText( "<div class=\"gx-messages\">") ;
         foreach ( msglist.Item item in DataArea.context.GX_msglist )
         {
            context.WriteHtmlText( "<div class=\"gx-message\" data-att=\""+HttpUtility.HtmlAttributeEncode( item.Att)+"\">"+HttpUtility.HtmlEncode( item.Text)+"</div>") ;
         }
         context.WriteHtmlText( "</div>") ;
         DataArea.RenderHtmlContent( ) ;
         foreach ( KeyValuePair<string, string> field in DataArea.context.HiddenFields )
         {
            context.WriteHtmlText( "<input type=\"hidden\" name=\""+HttpUtility.HtmlAttributeEncode( field.Key)+"\" value=\""+HttpUtility.HtmlAttributeEncode( field.Value)+"\"/>") ;
         }
         context.WriteHtmlText( "</form>") ;
         // The page's script sends the Ajax events that the data area names.
         if ( DataArea.SupportAjaxEvent( ) )
         {
            context.WriteHtmlText( "<script src=\"gxajax.js\" data-gx-events=\""+HttpUtility.HtmlAttributeEncode( DataArea.DynEventNames( ))+"\"></script>") ;
         }
         context.WriteHtmlText( "</body></html>") ;
      }

   }

}
