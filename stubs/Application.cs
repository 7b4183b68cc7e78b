// Stand-in for the runtime library that the generated code is written against (no registry serves
// it): the request's context. Only the members that the project's code calls; written from those calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      int handle { get; }
      List<IGxDataStore> DataStores { get; }
      HttpContext HttpContext { get; }
      LocalUtil localUtil { get; }
      msglist GX_msglist { get; }
      HttpResponse GX_webresponse { get; }
      string wjLoc { get; set; }
      short nUserReturn { get; set; }
      short wbHandled { get; set; }
      bool OutputEnabled { get; set; }
      /// <summary>The hidden fields that the page writes into its form.</summary>
      Dictionary<string, string> HiddenFields { get; }
      void WriteHtmlText( string text );
      void AssignAttri( string name, string value );
      void AssignProp( string control, string property, string value );
      void ClearAjaxResponse( );
      string GetRequestMethod( );
      bool isAjaxRequest( );
      bool isSpaRequest( );
      bool WillRedirect( );
      void Redirect( string url );
      string getJSONResponse( );
      void DispatchAjaxCommands( );
      string GetCookie( string name );
      short SetCookie( string name, string value, string path, DateTime expires, string domain, int secure );
      void SetDefaultTheme( string theme );
      bool IsLocalStorageSupported( );
      void PushCurrentUrl( );
      string GetReturnUrl( );
      string GetMessage( string id, string language );
      string GetMessage( string id, object[] args );
      IGxDataStore GetDataStore( string name );
      void CommitDataStores( string name, IDataStoreProvider provider );
      void RollbackDataStores( string name, IDataStoreProvider provider );
      void CloseConnections( );
      IGxSession GetSession( );
   }

   public class GxContext : IGxContext
   {
      static int handles;
      static readonly Dictionary<string, string> messages = new Dictionary<string, string>
      {
         { "GXM_getbeforeupd", "Recupere o registro antes de alterá-lo" },
         { "GXM_getbeforedlt", "Recupere o registro antes de eliminá-lo" },
         { "GXM_recdeleted", "O registro foi eliminado por outro usuário" },
         { "GXM_lock", "{0} está bloqueado por outro usuário" },
         { "GXM_waschg", "{0} foi alterado por outro usuário" },
         { "GXM_noupdate", "Registro duplicado" },
         { "GXM_unexp", "Erro inesperado" },
      };
      readonly Dictionary<string, string> cookies = new Dictionary<string, string>();
      readonly Dictionary<string, string> values = new Dictionary<string, string>();
      readonly Dictionary<string, Dictionary<string, string>> props = new Dictionary<string, Dictionary<string, string>>();

      public GxContext( ) : this(Interlocked.Increment(ref handles), new List<IGxDataStore>(), System.Web.HttpContext.Current)
      {
      }

      public GxContext( int handle, List<IGxDataStore> dataStores, HttpContext httpContext )
      {
         this.handle = handle;
         DataStores = dataStores;
         HttpContext = httpContext;
         localUtil = new LocalUtil();
         GX_msglist = new msglist();
         HiddenFields = new Dictionary<string, string>();
         OutputEnabled = true;
         wjLoc = "";
      }

      public int handle { get; private set; }
      public List<IGxDataStore> DataStores { get; private set; }
      public HttpContext HttpContext { get; private set; }
      public LocalUtil localUtil { get; private set; }
      public msglist GX_msglist { get; private set; }
      public Dictionary<string, string> HiddenFields { get; private set; }
      public string wjLoc { get; set; }
      public short nUserReturn { get; set; }
      public short wbHandled { get; set; }
      public bool OutputEnabled { get; set; }
      public string Theme { get; private set; }

      public HttpResponse GX_webresponse
      {
         get { return HttpContext.Response; }
      }

      public void WriteHtmlText( string text )
      {
         if ( OutputEnabled )
         {
            HttpContext.Response.Write(text);
         }
      }

      public void AssignAttri( string name, string value )
      {
         values[name] = value;
      }

      public void AssignProp( string control, string property, string value )
      {
         if ( ! props.ContainsKey(control) )
         {
            props[control] = new Dictionary<string, string>();
         }
         props[control][property] = value;
      }

      public string GetRequestMethod( )
      {
         return HttpContext.Request.HttpMethod;
      }

      /// <summary>Forgets what was assigned so far, so that an Ajax answer holds only what follows.</summary>
      public void ClearAjaxResponse( )
      {
         values.Clear();
         props.Clear();
      }

      /// <summary>True for a request sent by the page's script, which names itself in a header.</summary>
      public bool isAjaxRequest( )
      {
         return HttpContext.Request.Headers["GxAjaxRequest"] == "1";
      }

      public bool isSpaRequest( )
      {
         return false;
      }

      public bool WillRedirect( )
      {
         return ! string.IsNullOrEmpty(wjLoc);
      }

      public void Redirect( string url )
      {
         wjLoc = url;
      }

      /// <summary>What the request's handlers assigned, and its messages, as JSON.</summary>
      public string getJSONResponse( )
      {
         return "{\"values\":" + GxJson.Object(values)
            + ",\"props\":{" + string.Join(",", props.Select(c => GxJson.Quote(c.Key) + ":" + GxJson.Object(c.Value)))
            + "},\"messages\":[" + string.Join(",", GX_msglist.Select(m => "{\"text\":" + GxJson.Quote(m.Text) + ",\"att\":" + GxJson.Quote(m.Att) + ",\"type\":" + m.Type + "}")) + "]}";
      }

      /// <summary>Sends the pending redirect to the page's script.</summary>
      public void DispatchAjaxCommands( )
      {
         HttpContext.Response.ContentType = "application/json";
         HttpContext.Response.Write("{\"redirect\":" + GxJson.Quote(wjLoc) + "}");
      }

      public string GetCookie( string name )
      {
         string value;
         if ( cookies.TryGetValue(name, out value) )
         {
            return value;
         }
         HttpCookie cookie = HttpContext.Request.Cookies[name];
         return cookie == null ? "" : cookie.Value;
      }

      public short SetCookie( string name, string value, string path, DateTime expires, string domain, int secure )
      {
         HttpCookie cookie = new HttpCookie(name, value) { Path = string.IsNullOrEmpty(path) ? "/" : path, HttpOnly = true, Secure = secure == 1 };
         if ( expires != DateTime.MinValue )
         {
            cookie.Expires = expires;
         }
         if ( ! string.IsNullOrEmpty(domain) )
         {
            cookie.Domain = domain;
         }
         HttpContext.Response.Cookies.Add(cookie);
         cookies[name] = value;
         return 0;
      }

      public void SetDefaultTheme( string theme )
      {
         Theme = theme;
      }

      /// <summary>False: the pages that were opened are kept in the session instead.</summary>
      public bool IsLocalStorageSupported( )
      {
         return false;
      }

      List<string> Urls( )
      {
         List<string> urls = HttpContext.Session["gx_urls"] as List<string>;
         if ( urls == null )
         {
            urls = new List<string>();
            HttpContext.Session["gx_urls"] = urls;
         }
         return urls;
      }

      /// <summary>Keeps the URL of the page that was opened, so that it can be returned to.</summary>
      public void PushCurrentUrl( )
      {
         List<string> urls = Urls();
         string url = HttpContext.Request.RawUrl;
         if ( ! isAjaxRequest() && ( urls.Count == 0 || urls[urls.Count - 1] != url ) )
         {
            urls.Add(url);
         }
      }

      /// <summary>Where the current page returns to: the page opened before it, else itself.</summary>
      public string GetReturnUrl( )
      {
         List<string> urls = Urls();
         if ( urls.Count > 1 )
         {
            urls.RemoveAt(urls.Count - 1);
         }
         return urls.Count > 0 ? urls[urls.Count - 1] : HttpContext.Request.RawUrl;
      }

      /// <summary>
      /// The language argument is ignored in this stub and only the seven texts above are known,
      /// any other id coming back unchanged; GeneXus itself takes the text from the messages of the
      /// given language.
      /// </summary>
      public string GetMessage( string id, string language )
      {
         return GetMessage(id, new object[0]);
      }

      public string GetMessage( string id, object[] args )
      {
         string text;
         return messages.TryGetValue(id, out text) ? string.Format(CultureInfo.InvariantCulture, text, args) : id;
      }

      public IGxDataStore GetDataStore( string name )
      {
         return DataStores.Find(d => d.Name == name);
      }

      public void CommitDataStores( string name, IDataStoreProvider provider )
      {
         DataStores.ForEach(d => d.Commit());
      }

      public void RollbackDataStores( string name, IDataStoreProvider provider )
      {
         DataStores.ForEach(d => d.Rollback());
      }

      public void CloseConnections( )
      {
         DataStores.ForEach(d => d.Close());
      }

      /// <summary>
      /// Each call gives a new GxWebSession, which has no members in this stub, whereas the GeneXus
      /// one reads and writes the ASP.NET session.
      /// </summary>
      public IGxSession GetSession( )
      {
         return new GxWebSession();
      }
   }

   public class GxWebSession : IGxSession
   {
   }

   public class LocalUtil
   {
      /// <summary>A date as the page shows it, dd/mm/yyyy for the picture 99/99/9999; "" for no date.</summary>
      public string Format( DateTime value, string picture )
      {
         return value == DateTime.MinValue ? "" : value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
      }

      /// <summary>The date typed as dd/mm/yyyy; no date (DateTime.MinValue) where it is not one.</summary>
      public DateTime CToD( string value )
      {
         DateTime date;
         return DateTime.TryParseExact(StringUtil.Trim(value), "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
      }
   }
}
