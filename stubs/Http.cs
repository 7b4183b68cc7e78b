// Stand-in for the runtime library that the generated code is written against (no registry serves
// it): the page handler, the master page and the HTML the page is drawn with. Only the members that
// the project's code calls; written from those calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   /// <summary>
   /// A page as an ASP.NET handler (session state, a new instance a request) whose request runs
   /// webExecute(). Its parameters follow the "?" of its URL, separated by commas.
   /// </summary>
   public abstract class GXDataArea : IHttpHandler
   {
      public IGxContext context;
      protected bool IsMain;
      protected bool isStatic = true;
      protected GXMasterPage MasterPageObj;
      protected readonly Dictionary<string, string> EventMetadata = new Dictionary<string, string>();
      short ajaxMode;
      bool jsOutput = true;
      string[] pars;
      int parIndex;

      public bool IsReusable
      {
         get { return false; }
      }

      /// <summary>
      /// Runs the page. An Ajax post (its script's header) names its event in _EventName: a
      /// gxfullajaxEvt post runs the page after the event's input parameters are set; a gxajaxEvt
      /// post runs the event's handler after them, and answers what it assigned, its messages or
      /// its redirect, as JSON.
      /// </summary>
      public void ProcessRequest( HttpContext httpContext )
      {
         string handler;
         if ( isFullAjaxMode() && context.isAjaxRequest() && ! SetEventParms(out handler) )
         {
            return;
         }
         webExecute();
         if ( ajaxMode == 2 && context.HttpContext.Response.StatusCode == 200 && SetEventParms(out handler) )
         {
            context.ClearAjaxResponse();
            GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
            if ( context.HttpContext.Response.StatusCode == 200 )
            {
               if ( context.WillRedirect() )
               {
                  context.DispatchAjaxCommands();
               }
               else
               {
                  context.HttpContext.Response.ContentType = "application/json";
                  context.HttpContext.Response.Write(context.getJSONResponse());
               }
            }
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Sets the input parameters of the posted event, as InitializeDynEvents describes them, from
      /// the posted fields; one marked hsh:true must match its signed gxhash_ field. An unknown event
      /// or a mismatch is refused (403).
      /// </summary>
      bool SetEventParms( out string handler )
      {
         string meta;
         handler = null;
         if ( EventMetadata.Count == 0 )
         {
            InitializeDynEvents();
         }
         if ( ! EventMetadata.TryGetValue(cgiGet("_EventName"), out meta) )
         {
            context.HttpContext.Response.StatusCode = 403;
            return false;
         }
         handler = Regex.Match(meta, "handler:'(\\w+)'").Groups[1].Value;
         string iparms = Regex.Match(meta, "iparms:\\[(.*?)\\],oparms").Groups[1].Value;
         foreach ( Match p in Regex.Matches(iparms, "\\{av:'(\\w+)',fld:'(\\w+)',pic:'[^']*'(,hsh:true)?\\}") )
         {
            string value = cgiGet(p.Groups[2].Value);
            if ( p.Groups[3].Success && Crypto.Sign(value) != cgiGet("gxhash_" + p.Groups[2].Value) )
            {
               context.HttpContext.Response.StatusCode = 403;
               return false;
            }
            FieldInfo field = GetType().GetField(p.Groups[1].Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if ( field == null )
            {
               continue;
            }
            if ( field.FieldType == typeof(string) )
            {
               field.SetValue(this, value);
            }
            else if ( field.FieldType == typeof(Guid) )
            {
               field.SetValue(this, StringUtil.StrToGuid(value));
            }
            else if ( field.FieldType.IsPrimitive )
            {
               field.SetValue(this, Convert.ChangeType(NumberUtil.Val(value, "."), field.FieldType));
            }
         }
         return true;
      }

      /// <summary>The events that the page's script may send, as InitializeDynEvents names them.</summary>
      public string DynEventNames( )
      {
         if ( EventMetadata.Count == 0 )
         {
            InitializeDynEvents();
         }
         return string.Join(",", EventMetadata.Keys);
      }

      public abstract void webExecute( );

      protected virtual void createObjects( )
      {
      }

      public virtual void initialize( )
      {
      }

      public virtual void cleanup( )
      {
      }

      public virtual bool SupportAjaxEvent( )
      {
         return false;
      }

      public virtual void InitializeDynEvents( )
      {
      }

      public virtual void RenderHtmlHeaders( )
      {
      }

      /// <summary>The page's startup, run by the master page before anything is drawn.</summary>
      public virtual void UserMain( )
      {
      }

      /// <summary>The page's content, drawn by the master page inside its form.</summary>
      public virtual void RenderHtmlContent( )
      {
      }

      protected msglist GX_msglist
      {
         get { return context.GX_msglist; }
      }

      string[] Pars( )
      {
         if ( pars == null )
         {
            pars = context.HttpContext.Request.Url.Query.TrimStart('?').Split(',');
         }
         return pars;
      }

      /// <summary>The next parameter of the URL; "" after the last.</summary>
      protected string GetNextPar( )
      {
         return parIndex < Pars().Length ? HttpUtility.UrlDecode(Pars()[parIndex++]) : "";
      }

      /// <summary>The posted value of a form field; "" where it was not posted.</summary>
      protected string cgiGet( string name )
      {
         return context.HttpContext.Request.Form[name] ?? "";
      }

      /// <summary>The parameter as it came: this site does not encrypt the parameters of its URLs.</summary>
      protected string DecryptAjaxCall( string value )
      {
         return value;
      }

      protected void setAjaxCallMode( )
      {
         ajaxMode = 1;
      }

      protected void setAjaxEventMode( )
      {
         ajaxMode = 2;
      }

      protected bool isAjaxCallMode( )
      {
         return ajaxMode != 0;
      }

      protected bool isFullAjaxMode( )
      {
         return Pars()[0] == "gxfullajaxEvt";
      }

      /// <summary>An Ajax call holds only when the page's script sent it; else it is refused (403).</summary>
      protected bool IsValidAjaxCall( bool insideAjaxCall )
      {
         if ( ! insideAjaxCall || context.isAjaxRequest() )
         {
            return true;
         }
         context.HttpContext.Response.StatusCode = 403;
         return false;
      }

      protected void ValidateSpaRequest( )
      {
      }

      protected void enableOutput( )
      {
         context.OutputEnabled = true;
      }

      protected void disableOutput( )
      {
         context.OutputEnabled = false;
      }

      protected void AddString( string text )
      {
         context.WriteHtmlText(text);
      }

      /// <summary>Nothing to do: ASP.NET sends the buffered response when the request ends.</summary>
      protected void flushBuffer( )
      {
      }

      protected void enableJsOutput( )
      {
         jsOutput = true;
      }

      protected void disableJsOutput( )
      {
         jsOutput = false;
      }

      protected bool isJsOutputEnabled( )
      {
         return jsOutput;
      }

      /// <summary>The value signed with the server key, so that a later post can be checked against it.</summary>
      protected string GetSecureSignedToken( string prefix, object value, IGxContext context )
      {
         return Crypto.Sign(prefix + Convert.ToString(value));
      }

      protected string Encrypt64( string value, string key )
      {
         return Crypto.Encrypt64(value, key);
      }

      protected string Decrypt64( string value, string key )
      {
         return Crypto.Decrypt64(value, key);
      }

      protected void AssignAttri( string prefix, bool isGrid, string name, string value )
      {
         context.AssignAttri(prefix + name, value);
      }

      protected void AssignProp( string prefix, bool isGrid, string control, string property, string value, bool sendAjax )
      {
         if ( sendAjax )
         {
            context.AssignProp(prefix + control, property, value);
         }
      }

      /// <summary>Adds a piece of an event's description: its handler and parameters.</summary>
      protected void setEventMetadata( string eventName, string text )
      {
         string before;
         EventMetadata.TryGetValue(eventName, out before);
         EventMetadata[eventName] = before + text;
      }
   }

   /// <summary>The page around a data area: it runs the data area's startup and draws it.</summary>
   public abstract class GXMasterPage
   {
      protected IGxContext context;
      protected GXDataArea DataArea;

      public void setDataArea( GXDataArea dataArea, bool showAjax )
      {
         DataArea = dataArea;
      }

      public abstract void webExecute( );
   }

   /// <summary>Meta tags: name and content.</summary>
   public class GXMeta : List<KeyValuePair<string, string>>
   {
      public void addItem( string name, string content, int type )
      {
         Add(new KeyValuePair<string, string>(name, content));
      }
   }

   public class GXWebForm
   {
      public readonly GXMeta Meta = new GXMeta();
      public readonly GXMeta Metaequiv = new GXMeta();
   }

   public static class GxJson
   {
      /// <summary>Names and texts as a JSON object.</summary>
      public static string Object( IEnumerable<KeyValuePair<string, string>> pairs )
      {
         return "{" + string.Join(",", pairs.Select(p => Quote(p.Key) + ":" + Quote(p.Value))) + "}";
      }

      public static string Quote( string s )
      {
         StringBuilder sb = new StringBuilder("\"");
         foreach ( char c in s ?? "" )
         {
            if ( c == '"' || c == '\\' )
            {
               sb.Append('\\').Append(c);
            }
            else if ( c < ' ' )
            {
               sb.Append("\\u").Append(((int)c).ToString("x4"));
            }
            else
            {
               sb.Append(c);
            }
         }
         return sb.Append('"').ToString();
      }
   }

   /// <summary>The HTML that a page is drawn with.</summary>
   public static class GxWebStd
   {
      static string Attr( string value )
      {
         return HttpUtility.HtmlAttributeEncode(value ?? "");
      }

      /// <summary>Kept for the page's form, which writes it.</summary>
      public static void gx_hidden_field( IGxContext context, string name, string value )
      {
         context.HiddenFields[name] = value;
      }

      /// <summary>The head's tags; the page's title is its description.</summary>
      public static void gx_html_headers( IGxContext context, int type, string icon, string charset, GXMeta meta, GXMeta metaequiv, bool bootstrap )
      {
         StringBuilder sb = new StringBuilder("<meta charset=\"utf-8\"/>");
         foreach ( KeyValuePair<string, string> m in meta )
         {
            sb.Append("<meta name=\"").Append(Attr(m.Key)).Append("\" content=\"").Append(Attr(m.Value)).Append("\"/>");
            if ( m.Key == "description" )
            {
               sb.Append("<title>").Append(HttpUtility.HtmlEncode(m.Value)).Append("</title>");
            }
         }
         foreach ( KeyValuePair<string, string> m in metaequiv )
         {
            sb.Append("<meta http-equiv=\"").Append(Attr(m.Key)).Append("\" content=\"").Append(Attr(m.Value)).Append("\"/>");
         }
         context.WriteHtmlText(sb.ToString());
      }

      /// <summary>True where a redirect is pending; a page request is sent to it.</summary>
      public static bool gx_redirect( IGxContext context )
      {
         if ( ! context.WillRedirect() )
         {
            return false;
         }
         if ( ! context.isAjaxRequest() )
         {
            context.HttpContext.Response.Redirect(context.wjLoc, false);
         }
         return true;
      }

      public static void gx_div_start( IGxContext context, string id, string cssClass )
      {
         context.WriteHtmlText("<div id=\"" + Attr(id) + "\" class=\"" + Attr(cssClass) + "\">");
      }

      public static void gx_div_end( IGxContext context )
      {
         context.WriteHtmlText("</div>");
      }

      public static void gx_label_ctrl( IGxContext context, string forId, string caption )
      {
         context.WriteHtmlText("<label for=\"" + Attr(forId) + "\">" + HttpUtility.HtmlEncode(caption) + "</label>");
      }

      /// <summary>An edit; a disabled one posts its value through a hidden field of its name.</summary>
      public static void gx_single_line_edit( IGxContext context, string id, string value, int visible, int enabled, int length, string cssClass )
      {
         if ( visible == 0 )
         {
            context.WriteHtmlText("<input type=\"hidden\" id=\"" + Attr(id) + "\" name=\"" + Attr(id) + "\" value=\"" + Attr(value) + "\"/>");
            return;
         }
         context.WriteHtmlText("<input type=\"text\" id=\"" + Attr(id) + "\" " + ( enabled == 0 ? "disabled=\"disabled\"" : "name=\"" + Attr(id) + "\"" ) + " value=\"" + Attr(value) + "\" maxlength=\"" + length + "\" class=\"" + Attr(cssClass) + "\"/>" + ( enabled == 0 ? "<input type=\"hidden\" name=\"" + Attr(id) + "\" value=\"" + Attr(value) + "\"/>" : "" ));
      }

      /// <summary>A combo box with its items, the value selected; disabled as an edit is.</summary>
      public static void gx_combobox_ctrl1( IGxContext context, GXCombobox combo, string value, string cssClass )
      {
         StringBuilder sb = new StringBuilder("<select id=\"" + Attr(combo.Name) + "\" " + ( combo.Enabled == 0 ? "disabled=\"disabled\"" : "name=\"" + Attr(combo.Name) + "\"" ) + " class=\"" + Attr(cssClass) + "\">");
         foreach ( KeyValuePair<string, string> item in combo.Items )
         {
            sb.Append("<option value=\"").Append(Attr(item.Key)).Append("\"").Append(StringUtil.StrCmp(item.Key, value) == 0 ? " selected=\"selected\"" : "").Append(">").Append(HttpUtility.HtmlEncode(item.Value)).Append("</option>");
         }
         sb.Append("</select>");
         if ( combo.Enabled == 0 )
         {
            sb.Append("<input type=\"hidden\" name=\"" + Attr(combo.Name) + "\" value=\"" + Attr(value) + "\"/>");
         }
         context.WriteHtmlText(sb.ToString());
      }

      /// <summary>A button that posts the form with its event's name.</summary>
      public static void gx_button_ctrl( IGxContext context, string id, string caption, string eventName, int visible, int enabled )
      {
         if ( visible != 0 )
         {
            context.WriteHtmlText("<button type=\"submit\" id=\"" + Attr(id) + "\" name=\"_EventName\" value=\"" + Attr(eventName) + "\"" + ( enabled == 0 ? " disabled=\"disabled\"" : "" ) + ">" + HttpUtility.HtmlEncode(caption) + "</button>");
         }
      }
   }
}
