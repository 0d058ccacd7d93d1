/*
 * Stand-in for the web runtime that the component was written for (no registry serves it): the
 * data store provider that runs a helper's cursors on PostgreSQL through Npgsql and fills the
 * buffers it was built with, one row at a time, and the file that a blob column is written to.
 * Only the members that the component calls.
 */
using System;
using System.Configuration;
using System.IO;
using GeneXus.Application;
using Npgsql;

namespace GeneXus.Data
{
   public interface IGxDataStore { }
}

namespace GeneXus.Data.NTier
{
   /// <summary>
   /// This stub's GXType has only Int64, where the GeneXus runtime's enum names many more column
   /// types, such as VarChar or Date.
   /// </summary>
   public enum GXType { Int64 }

   public class ParDef
   {
      public readonly string Name;
      public readonly GXType Type;

      public ParDef( string name, GXType type )
      {
         Name = name;
         Type = type;
      }
   }

   public class CursorDef
   {
      public readonly string Name, Sql;
      public readonly Object[] Parameters;

      public CursorDef( string name, string sql, bool hasNestedCursor, Object[] parameters )
      {
         Name = name;
         Sql = sql;
         Parameters = parameters;
      }
   }

   public interface ICursor { }

   public class Cursor : ICursor
   {
      public readonly CursorDef Def;
      public Cursor( CursorDef def ) { Def = def; }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base(def) { }
   }

   public interface IFieldGetter
   {
      string getVarchar( int column );
      long getLong( int column );
      int getInt( int column );
      short getShort( int column );
      decimal getDecimal( int column );
      DateTime getGXDate( int column );
      bool wasNull( int column );
      string getBLOBFile( int column, string type, string name );
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
   }

   public class DataStoreHelperBase { }

   public interface IDataStoreProvider
   {
      void execute( int cursor, Object[] parms );
      void readNext( int cursor );
      short getStatus( int cursor );
      void close( int cursor );
   }

   /* Each open cursor has its own connection (from the "Connection" setting) and reader. A null
      value reads as "", 0 or DateTime.MinValue, and wasNull tells it apart. */
   public class DataStoreProvider : IDataStoreProvider
   {
      private readonly GxContext context;
      private readonly IDataStoreHelper helper;
      private readonly Object[][] buffers;
      private readonly ICursor[] cursors;
      private readonly NpgsqlConnection[] connections;
      private readonly NpgsqlDataReader[] readers;
      private readonly short[] status;

      public DataStoreProvider( GxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         connections = new NpgsqlConnection[cursors.Length];
         readers = new NpgsqlDataReader[cursors.Length];
         status = new short[cursors.Length];
      }

      public void execute( int cursor, Object[] parms )
      {
         close(cursor);
         CursorDef def = ((Cursor)cursors[cursor]).Def;
         connections[cursor] = new NpgsqlConnection(ConfigurationManager.AppSettings["Connection"]);
         context.AddConnection(connections[cursor]);
         connections[cursor].Open();
         NpgsqlCommand command = new NpgsqlCommand(def.Sql, connections[cursor]);
         for ( int i = 0; i < def.Parameters.Length; i++ )
            command.Parameters.AddWithValue(((ParDef)def.Parameters[i]).Name, parms[i]);
         readers[cursor] = command.ExecuteReader();
         readNext(cursor);
      }

      public void readNext( int cursor )
      {
         if ( readers[cursor] != null && readers[cursor].Read() )
         {
            status[cursor] = 0;
            helper.getResults(cursor, new FieldGetter(context, readers[cursor]), buffers[cursor]);
         }
         else
         {
            status[cursor] = 101;
         }
      }

      public short getStatus( int cursor )
      {
         return status[cursor];
      }

      public void close( int cursor )
      {
         if ( readers[cursor] != null )
            readers[cursor].Dispose();
         if ( connections[cursor] != null )
            connections[cursor].Dispose();
         readers[cursor] = null;
         connections[cursor] = null;
      }

      private class FieldGetter : IFieldGetter
      {
         private readonly GxContext context;
         private readonly NpgsqlDataReader reader;

         public FieldGetter( GxContext context, NpgsqlDataReader reader )
         {
            this.context = context;
            this.reader = reader;
         }

         public bool wasNull( int column ) { return reader.IsDBNull(column - 1); }
         private object Value( int column, object nullValue ) { return wasNull(column) ? nullValue : reader.GetValue(column - 1); }
         public string getVarchar( int column ) { return Convert.ToString(Value(column, "")); }
         public long getLong( int column ) { return Convert.ToInt64(Value(column, 0)); }
         public int getInt( int column ) { return Convert.ToInt32(Value(column, 0)); }
         public short getShort( int column ) { return Convert.ToInt16(Value(column, 0)); }
         public decimal getDecimal( int column ) { return Convert.ToDecimal(Value(column, 0)); }
         public DateTime getGXDate( int column ) { return Convert.ToDateTime(Value(column, DateTime.MinValue)); }

         public string getBLOBFile( int column, string type, string name )
         {
            return wasNull(column) ? "" : new GxFile(context.GetPhysicalPath()).WriteBlob((byte[])reader.GetValue(column - 1), name, type);
         }
      }
   }
}

/* A folder of the application where blobs are written for the page to link them. */
public class GxFile
{
   private readonly string basePath;

   public GxFile( string basePath )
   {
      this.basePath = basePath;
   }

   /* Writes the blob as PublicTempStorage/<unique>_<name>.<type> and answers that relative URL. */
   public string WriteBlob( byte[] data, string name, string type )
   {
      string fileName = Guid.NewGuid().ToString("N") + "_" + Path.GetFileName(name) + (string.IsNullOrEmpty(type) ? "" : "." + Path.GetFileName(type));
      string folder = Path.Combine(basePath, "PublicTempStorage");
      Directory.CreateDirectory(folder);
      File.WriteAllBytes(Path.Combine(folder, fileName), data);
      return "PublicTempStorage/" + fileName;
   }
}
