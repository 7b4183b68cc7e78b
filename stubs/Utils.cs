// Stand-in for the runtime library that the generated code is written against (no registry serves
// it). Only the members that the project's code calls; written from those calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      /// <summary>Compares two strings ordinally, trailing blanks ignored; null counts as empty.</summary>
      public static int StrCmp( string a, string b )
      {
         return string.CompareOrdinal(RTrim(a), RTrim(b));
      }

      public static string RTrim( string s )
      {
         return (s ?? "").TrimEnd(' ');
      }

      public static string Trim( string s )
      {
         return (s ?? "").Trim(' ');
      }

      /// <summary>The number with <paramref name="decimals"/> decimals, right-aligned in
      /// <paramref name="length"/> characters; asterisks where it does not fit.</summary>
      public static string Str( decimal value, int length, int decimals )
      {
         string s = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
         return s.Length > length ? new string('*', length) : s.PadLeft(length);
      }

      public static string LTrimStr( decimal value, int length, int decimals )
      {
         return Str(value, length, decimals).TrimStart(' ');
      }

      public static Guid StrToGuid( string s )
      {
         Guid g;
         return Guid.TryParse(Trim(s), out g) ? g : Guid.Empty;
      }
   }

   public static class NumberUtil
   {
      /// <summary>The number at the start of <paramref name="s"/>, with <paramref name="decimalPoint"/>
      /// as its decimal point; 0 where there is none.</summary>
      public static decimal Val( string s, string decimalPoint )
      {
         Match m = Regex.Match(StringUtil.Trim(s).Replace(decimalPoint, "."), @"^[+-]?\d*(\.\d*)?");
         decimal d;
         return decimal.TryParse(m.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
      }
   }

   public static class GuidUtil
   {
      /// <summary>Orders keys as PostgreSQL orders uuid: byte by byte in their text order.</summary>
      public static int Compare( Guid a, Guid b, int mode )
      {
         return Math.Sign(string.CompareOrdinal(a.ToString(), b.ToString()));
      }
   }

   public static class GXUtil
   {
      public static void WriteLog( string message )
      {
         Console.Error.WriteLine(message);
      }

      public static void WriteLogRaw( string message, object value )
      {
         Console.Error.WriteLine(message + value);
      }
   }

   /// <summary>Named properties, kept in the order they were set.</summary>
   public class GXProperties : List<KeyValuePair<string, string>>
   {
   }

   /// <summary>The web session of the request.</summary>
   public interface IGxSession
   {
   }

   /// <summary>The messages of a request, shown on the page or sent in an Ajax answer.</summary>
   public class msglist : List<msglist.Item>
   {
      public class Item
      {
         public string Text, Id, Att;
         public int Type;
      }

      public void addItem( string text, string id, int type, string att )
      {
         Add(new Item { Text = text, Id = id, Type = type, Att = att });
      }

      public void addItem( string text, int type, string att )
      {
         addItem(text, "", type, att);
      }
   }

   /// <summary>The base of a structured type, which belongs to the request's context.</summary>
   public class GxUserType
   {
      protected IGxContext context;

      public GxUserType( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>The type's members as JSON; the types here have none yet.</summary>
      public string ToJSonString( )
      {
         return "{}";
      }
   }
}

namespace GeneXus.Encryption
{
   /// <summary>Keys, signatures and encryption with the server key of the site's settings.</summary>
   public static class Crypto
   {
      public static string GetServerKey( )
      {
         return WebConfigurationManager.AppSettings["ServerKey"];
      }

      /// <summary>A new random key.</summary>
      public static string GetEncryptionKey( )
      {
         byte[] key = new byte[16];
         using ( RandomNumberGenerator rng = RandomNumberGenerator.Create() )
         {
            rng.GetBytes(key);
         }
         return BitConverter.ToString(key).Replace("-", "");
      }

      public static string Sign( string value )
      {
         using ( HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(GetServerKey())) )
         {
            return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(value)));
         }
      }

      static Aes Cipher( string key )
      {
         Aes aes = Aes.Create();
         using ( SHA256 sha = SHA256.Create() )
         {
            aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
         }
         return aes;
      }

      /// <summary>AES with a random IV in front, then base64.</summary>
      public static string Encrypt64( string value, string key )
      {
         using ( Aes aes = Cipher(key) )
         using ( ICryptoTransform enc = aes.CreateEncryptor() )
         {
            byte[] plain = Encoding.UTF8.GetBytes(value);
            byte[] cipher = enc.TransformFinalBlock(plain, 0, plain.Length);
            byte[] all = new byte[aes.IV.Length + cipher.Length];
            aes.IV.CopyTo(all, 0);
            cipher.CopyTo(all, aes.IV.Length);
            return Convert.ToBase64String(all);
         }
      }

      /// <summary>The text that <see cref="Encrypt64"/> encrypted with the same key; "" where it was not.</summary>
      public static string Decrypt64( string value, string key )
      {
         try
         {
            byte[] all = Convert.FromBase64String(value ?? "");
            using ( Aes aes = Cipher(key) )
            {
               byte[] iv = new byte[16];
               Array.Copy(all, iv, 16);
               aes.IV = iv;
               using ( ICryptoTransform dec = aes.CreateDecryptor() )
               {
                  return Encoding.UTF8.GetString(dec.TransformFinalBlock(all, 16, all.Length - 16));
               }
            }
         }
         catch ( Exception )
         {
            return "";
         }
      }
   }
}

namespace GeneXus.Metadata
{
   public static class ClassLoader
   {
      /// <summary>A new instance of the class named <paramref name="className"/> in the loaded assemblies.</summary>
      public static object GetInstance( string assemblyName, string className, object[] args )
      {
         foreach ( System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies() )
         {
            Type t = a.GetType(className);
            if ( t != null )
            {
               return Activator.CreateInstance(t, args);
            }
         }
         throw new TypeLoadException(className);
      }
   }
}

namespace GeneXus.WebControls
{
   /// <summary>A combo box: its items (key and text) and current value.</summary>
   public class GXCombobox
   {
      public string Name = "", WebTags = "", CurrentValue = "";
      public int Enabled = 1;
      public readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();

      public int ItemCount
      {
         get { return Items.Count; }
      }

      public void addItem( string key, string text, int order )
      {
         Items.Add(new KeyValuePair<string, string>(key, text));
      }

      /// <summary>The value where it is an item's key, else the first item's key.</summary>
      public string getValidValue( string value )
      {
         foreach ( KeyValuePair<string, string> item in Items )
         {
            if ( Utils.StringUtil.StrCmp(item.Key, value) == 0 )
            {
               return item.Key;
            }
         }
         return Items.Count > 0 ? Items[0].Key : value;
      }

      /// <summary>The items and the current value as a JSON object.</summary>
      public string ToJavascriptSource( )
      {
         StringBuilder sb = new StringBuilder("{\"v\":[");
         for ( int i = 0; i < Items.Count; i++ )
         {
            sb.Append(i > 0 ? "," : "").Append("[").Append(Http.GxJson.Quote(Items[i].Key)).Append(",").Append(Http.GxJson.Quote(Items[i].Value)).Append("]");
         }
         return sb.Append("],\"s\":").Append(Http.GxJson.Quote(CurrentValue)).Append("}").ToString();
      }
   }

   /// <summary>A user control: Render opens a block that holds its properties, titled by its Title;
   /// the page closes it after the content it holds.</summary>
   public class GXUserControl
   {
      readonly Dictionary<string, string> properties = new Dictionary<string, string>();

      public void SetProperty( string name, object value )
      {
         properties[name] = Convert.ToString(value, CultureInfo.InvariantCulture);
      }

      public void Render( IGxContext context, string type, string id )
      {
         StringBuilder sb = new StringBuilder("<div id=\"" + id + "\" data-gx-control=\"" + type + "\"");
         foreach ( KeyValuePair<string, string> p in properties )
         {
            sb.Append(" data-").Append(p.Key.ToLowerInvariant()).Append("=\"").Append(HttpUtility.HtmlAttributeEncode(p.Value)).Append("\"");
         }
         string title;
         properties.TryGetValue("Title", out title);
         context.WriteHtmlText(sb.Append("><h2>").Append(HttpUtility.HtmlEncode(title)).Append("</h2>").ToString());
      }
   }
}
