// Stand-in for the runtime library that the generated code is written against (no registry serves
// it): data stores and cursors, run on PostgreSQL through Npgsql. Only the members that the
// project's code calls; written from those calls.
using System;
using System.Collections.Generic;
using System.Web.Configuration;
using GeneXus.Application;
using Npgsql;

namespace GeneXus.Data.NTier
{
   /// <summary>A data store: one connection a request, in a transaction that commit or rollback ends.</summary>
   public interface IGxDataStore
   {
      string Name { get; }
      SmartCacheProvider SmartCacheProvider { get; }
      NpgsqlCommand CreateCommand( string sql );
      void Commit( );
      void Rollback( );
      void Close( );
   }

   public class GxDataStore : IGxDataStore
   {
      readonly string connectionString;
      NpgsqlConnection connection;
      NpgsqlTransaction transaction;

      public GxDataStore( string name, string connectionString )
      {
         Name = name;
         this.connectionString = connectionString;
         SmartCacheProvider = new SmartCacheProvider();
      }

      public string Name { get; private set; }
      public SmartCacheProvider SmartCacheProvider { get; private set; }

      public NpgsqlCommand CreateCommand( string sql )
      {
         if ( connection == null )
         {
            connection = new NpgsqlConnection(connectionString);
            connection.Open();
         }
         if ( transaction == null )
         {
            transaction = connection.BeginTransaction();
         }
         return new NpgsqlCommand(sql, connection, transaction);
      }

      public void Commit( )
      {
         if ( transaction != null )
         {
            transaction.Commit();
            transaction = null;
         }
      }

      public void Rollback( )
      {
         if ( transaction != null )
         {
            transaction.Rollback();
            transaction = null;
         }
      }

      public void Close( )
      {
         Rollback();
         if ( connection != null )
         {
            connection.Close();
            connection = null;
         }
      }
   }

   /// <summary>Keeps when each table was last written.</summary>
   public class SmartCacheProvider
   {
      static readonly Dictionary<string, DateTime> updated = new Dictionary<string, DateTime>();

      public void SetUpdated( string table )
      {
         lock ( updated )
         {
            updated[table] = DateTime.UtcNow;
         }
      }
   }

   public static class DataStoreUtil
   {
      /// <summary>Adds the data store "Default", on the connection of the site's settings.</summary>
      public static void LoadDataStores( IGxContext context )
      {
         context.DataStores.Add(new GxDataStore("Default", WebConfigurationManager.AppSettings["Connection"]));
      }
   }

   /// <summary>A statement parameter; a nullable one takes its null flag first, then its value.</summary>
   public class ParDef
   {
      public readonly string Name;
      public readonly bool Nullable;

      public ParDef( string name, bool nullable = false )
      {
         Name = name;
         Nullable = nullable;
      }
   }

   /// <summary>A statement of a data store helper; a select (ForEachCursor) gives rows.</summary>
   public class Cursor
   {
      public readonly string Name, Sql;
      public readonly ParDef[] Parms;

      public Cursor( string name, string sql, ParDef[] parms )
      {
         Name = name;
         Sql = sql;
         Parms = parms;
      }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( string name, string sql, ParDef[] parms ) : base(name, sql, parms)
      {
      }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( string name, string sql, ParDef[] parms ) : base(name, sql, parms)
      {
      }
   }

   /// <summary>The current row of a select, read by column number from 1.</summary>
   public class FieldGetter
   {
      readonly object[] row;

      public FieldGetter( object[] row )
      {
         this.row = row;
      }

      public bool wasNull( int column )
      {
         return row[column - 1] == DBNull.Value;
      }

      public Guid getGuid( int column )
      {
         return wasNull(column) ? Guid.Empty : (Guid)row[column - 1];
      }

      public string getString( int column )
      {
         return wasNull(column) ? "" : Convert.ToString(row[column - 1]);
      }

      public double getDouble( int column )
      {
         return wasNull(column) ? 0 : Convert.ToDouble(row[column - 1]);
      }

      public short getShort( int column )
      {
         return wasNull(column) ? (short)0 : Convert.ToInt16(row[column - 1]);
      }

      public DateTime getDate( int column )
      {
         return wasNull(column) ? DateTime.MinValue : Convert.ToDateTime(row[column - 1]);
      }
   }

   /// <summary>The statements of one object and how their rows fill its buffers.</summary>
   public abstract class DataStoreHelperBase
   {
      public abstract string getDataStoreName( );

      public abstract Cursor[] getCursors( );

      public abstract void getResults( int cursor, FieldGetter rslt, Object[] buf );
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor );
      void execute( int cursor, Object[] parms );
      void readNext( int cursor );
      int getStatus( int cursor );
      void close( int cursor );
   }

   /// <summary>
   /// Runs a helper's cursors. Status: 0 done or a row read, 101 no (more) rows, 1 duplicate key,
   /// 103 row locked. Each statement runs under a savepoint, so that one that fails leaves the
   /// transaction usable.
   /// </summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      readonly DataStoreHelperBase helper;
      readonly Object[][] buffers;
      readonly Cursor[] cursors;
      readonly IGxDataStore dataStore;
      readonly List<object[]>[] rows;
      readonly int[] position, status;

      public DataStoreProvider( IGxContext context, DataStoreHelperBase helper, Object[][] buffers )
      {
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         dataStore = context.GetDataStore(helper.getDataStoreName());
         rows = new List<object[]>[cursors.Length];
         position = new int[cursors.Length];
         status = new int[cursors.Length];
      }

      public void execute( int cursor )
      {
         execute(cursor, new Object[0]);
      }

      /// <summary>
      /// This stub speaks only to PostgreSQL through Npgsql and turns only the SQL states 23505 and
      /// 55P03 into a status; GeneXus itself runs the same cursors on several database systems.
      /// </summary>
      public void execute( int cursor, Object[] parms )
      {
         Cursor c = cursors[cursor];
         rows[cursor] = new List<object[]>();
         position[cursor] = -1;
         status[cursor] = 0;
         dataStore.CreateCommand("SAVEPOINT gx_stmt").ExecuteNonQuery();
         using ( NpgsqlCommand cmd = dataStore.CreateCommand(c.Sql) )
         {
            int k = 0;
            foreach ( ParDef p in c.Parms )
            {
               bool isNull = p.Nullable && (bool)parms[k++];
               object value = parms[k++];
               cmd.Parameters.AddWithValue(p.Name, isNull ? DBNull.Value : value);
            }
            try
            {
               if ( c is ForEachCursor )
               {
                  using ( NpgsqlDataReader reader = cmd.ExecuteReader() )
                  {
                     while ( reader.Read() )
                     {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows[cursor].Add(row);
                     }
                  }
               }
               else
               {
                  cmd.ExecuteNonQuery();
               }
               dataStore.CreateCommand("RELEASE SAVEPOINT gx_stmt").ExecuteNonQuery();
            }
            catch ( PostgresException e ) when ( e.SqlState == "23505" || e.SqlState == "55P03" )
            {
               dataStore.CreateCommand("ROLLBACK TO SAVEPOINT gx_stmt").ExecuteNonQuery();
               status[cursor] = e.SqlState == "23505" ? 1 : 103;
               return;
            }
         }
         if ( c is ForEachCursor )
         {
            readNext(cursor);
         }
      }

      public void readNext( int cursor )
      {
         position[cursor]++;
         if ( rows[cursor] == null || position[cursor] >= rows[cursor].Count )
         {
            status[cursor] = 101;
            return;
         }
         status[cursor] = 0;
         helper.getResults(cursor, new FieldGetter(rows[cursor][position[cursor]]), buffers[cursor]);
      }

      public int getStatus( int cursor )
      {
         return status[cursor];
      }

      public void close( int cursor )
      {
         rows[cursor] = null;
      }
   }
}
