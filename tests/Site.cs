/*
 * Drives the Perda page over HTTP the way a browser would, and reads or writes its Perda table
 * directly through Npgsql, so tests can seed rows, post forms and check what was stored. Each Site
 * instance owns one HttpClient with its own cookie container, so every Get and Post made through
 * that instance shares one session. The static helpers parse the returned HTML, and each database
 * helper opens a fresh connection per call. A typical test seeds a row with Insert, fetches a
 * page, turns its HTML into a field dictionary with Fields, edits some values and posts them back.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PerdaTests
{
   /// <summary>The running site, driven as a browser drives it (one session a Site), and its table.</summary>
   public class Site
   {
      /// <summary>
      /// Both settings fall back to a local server and database when their environment variables
      /// are unset.
      /// </summary>
      public static readonly string Url = Environment.GetEnvironmentVariable("PERDA_URL") ?? "http://127.0.0.1:8080";
      public static readonly string Db = Environment.GetEnvironmentVariable("PERDA_DB") ?? "Host=127.0.0.1;Database=perda;Username=perda;Password=perda";
      /// <summary>
      /// Redirects are not followed, so tests can assert the 302 and its Location. The cookie
      /// container keeps cookies between requests of this instance, so a post goes out in the same
      /// session as the page fetched before it.
      /// </summary>
      readonly HttpClient http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Url) };

      /// <summary>
      /// Blocks on the task. parms is the raw query string after '?', such as a mode and a key
      /// joined by a comma.
      /// </summary>
      public HttpResponseMessage Get( string parms ) => http.GetAsync("/perda.aspx?" + parms).Result;

      public HttpResponseMessage Post( string parms, Dictionary<string, string> fields, Dictionary<string, string> headers = null )
      {
         var request = new HttpRequestMessage(HttpMethod.Post, "/perda.aspx?" + parms) { Content = new FormUrlEncodedContent(fields) };
         // A null headers argument means no extra headers are sent.
         foreach ( var h in headers ?? new Dictionary<string, string>() )
         {
            request.Headers.Add(h.Key, h.Value);
         }
         return http.SendAsync(request).Result;
      }

      /// <summary>The page's HTML; it must answer 200.</summary>
      public string Page( string parms )
      {
         var response = Get(parms);
         Assert.Equal(HttpStatusCode.OK, response.StatusCode);
         return response.Content.ReadAsStringAsync().Result;
      }

      /// <summary>
      /// Decodes entities in the whole body so tests can search it for accented messages as plain
      /// strings.
      /// </summary>
      public static string Body( HttpResponseMessage response ) => WebUtility.HtmlDecode(response.Content.ReadAsStringAsync().Result);

      /// <summary>What the page's form posts: its named inputs and each select's selected option.</summary>
      public static Dictionary<string, string> Fields( string html )
      {
         var fields = new Dictionary<string, string>();
         // Only inputs whose name attribute comes before a value attribute are caught. A later
         // input with the same name overwrites an earlier one.
         foreach ( Match m in Regex.Matches(html, "<input [^>]*name=\"([^\"]*)\"[^>]*value=\"([^\"]*)\"") )
         {
            fields[WebUtility.HtmlDecode(m.Groups[1].Value)] = WebUtility.HtmlDecode(m.Groups[2].Value);
         }
         // Without RegexOptions.Singleline, '.' does not cross a newline, so a select matches only
         // when its markup lies on one line.
         foreach ( Match m in Regex.Matches(html, "<select [^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>") )
         {
            // The first option marked selected wins. When none is selected, the unmatched group
            // yields an empty string, so that field is posted empty.
            var selected = Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\" selected");
            fields[m.Groups[1].Value] = WebUtility.HtmlDecode(selected.Groups[1].Value);
         }
         return fields;
      }

      /// <summary>The texts of a select's options, in order.</summary>
      public static List<string> Options( string html, string id )
      {
         // When no select has this id, the match is empty and the method returns an empty list.
         var select = Regex.Match(html, "<select id=\"" + id + "\"[^>]*>(.*?)</select>").Groups[1].Value;
         var texts = new List<string>();
         foreach ( Match m in Regex.Matches(select, "<option [^>]*>([^<]*)</option>") )
         {
            texts.Add(WebUtility.HtmlDecode(m.Groups[1].Value));
         }
         return texts;
      }

      /// <summary>The value shown in the edit <paramref name="id"/>, and whether it is disabled.</summary>
      public static (string Value, bool Disabled) Edit( string html, string id )
      {
         // The attributes after the id are captured so that both value and disabled can be read
         // from them.
         var m = Regex.Match(html, "<input type=\"text\" id=\"" + id + "\" ([^>]*)>");
         Assert.True(m.Success, id + " is not on the page");
         // Disabled is true when the text "disabled" occurs anywhere in those attributes.
         return (WebUtility.HtmlDecode(Regex.Match(m.Groups[1].Value, "value=\"([^\"]*)\"").Groups[1].Value), m.Groups[1].Value.Contains("disabled"));
      }

      /// <summary>Puts a row into Perda by SQL; returns its key.</summary>
      public static Guid Insert( double precoConc = 350.00, int volume = 4, string cliente = "Cliente A", Guid? key = null )
      {
         // Passing key lets a test choose the row's identity; otherwise a new Guid is made.
         var guid = key ?? Guid.NewGuid();
         // The VALUES list is positional, so it follows the table's column order. Only the key,
         // client, volume and competitor price vary; the rest are fixed literals.
         Execute("INSERT INTO Perda VALUES (@k, 0, '', 'u1', NULL, @c, '2026-12-05', 2, 'P1', 'Aro 13', '175/70', 'Pneus', 'Pneu aro 13', 300.00, @v, 'Loja X', 'Pirelli', 'P400', @p, 'Preço')",
            ("k", guid), ("c", cliente), ("v", volume), ("p", precoConc));
         return guid;
      }

      /// <summary>
      /// Runs one statement on its own connection and returns the affected row count, for example 1
      /// for a delete of an existing key.
      /// </summary>
      public static int Execute( string sql, params (string Name, object Value)[] parms )
      {
         using var connection = new NpgsqlConnection(Db);
         connection.Open();
         using var command = new NpgsqlCommand(sql, connection);
         foreach ( var p in parms )
         {
            command.Parameters.AddWithValue(p.Name, p.Value);
         }
         return command.ExecuteNonQuery();
      }

      /// <summary>A column of the row <paramref name="key"/>, or null where there is no such row.</summary>
      public static object Column( Guid key, string column )
      {
         using var connection = new NpgsqlConnection(Db);
         connection.Open();
         // column is spliced in as SQL text, so it may be an expression such as a cast to text.
         // ExecuteScalar gives null when no row matches.
         using var command = new NpgsqlCommand("SELECT " + column + " FROM Perda WHERE PerdaGuid = @k", connection);
         command.Parameters.AddWithValue("k", key);
         return command.ExecuteScalar();
      }
   }
}
