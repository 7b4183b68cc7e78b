/*
 * Describes each SQL statement on the table Perda, keyed by the Guid PerdaGuid, and copies the
 * rows they return into the caller's buffers. getCursors fixes each statement's index by its place
 * in the array. getResults, which DataStoreProvider.readNext calls once per row read, switches on
 * that same index. Reordering the array therefore means renumbering the cases and the buffers
 * handed in with them.
 */
using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of the transaction Perda, in the order of the buffers that perda.initialize()
   /// hands to its DataStoreProvider. Values go in as parameters; a nullable one is preceded by its
   /// null flag in the execute call.
   /// </summary>
   public class perda__default : DataStoreHelperBase
   {
      /// <summary>
      /// Must equal the name of a data store in the context: DataStoreUtil.LoadDataStores adds one
      /// called Default, and GetDataStore gives null for a name it does not find.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "Default";
      }

      public override Cursor[] getCursors( )
      {
         // The key alone, shared by cursors 0 to 5 and the delete at 8.
         ParDef[] prmT000I2 = new ParDef[] {new ParDef("PerdaGuid")};
         // Listed in the insert's column order. An entry marked true is nullable, so the execute
         // array carries its null flag just before its value: the eight such entries make the
         // array 28 items long, for example false and then a name for PerdaUsuNom, or true and
         // then any value to store NULL.
         ParDef[] prmT000I9 = new ParDef[] {new ParDef("PerdaVolPerdido"), new ParDef("PerdaGuid"), new ParDef("PerdaTexto"), new ParDef("PerdaUsuCod"), new ParDef("PerdaUsuNom", true), new ParDef("PerdaCliente", true), new ParDef("PerdaData", true), new ParDef("PerdaRevenda"), new ParDef("ProdutosCod"), new ParDef("ProdutosAplicacao"), new ParDef("ProdutosMedida"), new ParDef("ProdutosGrupo"), new ParDef("ProdutosDescricao"), new ParDef("PerdaPreco"), new ParDef("PerdaVolume"), new ParDef("PerdaLojaConc", true), new ParDef("PerdaMarca", true), new ParDef("PerdaModeloConc", true), new ParDef("PerdaPrecoConc", true), new ParDef("PerdaMotivoPerd", true)};
         // The same parameters as the insert's, but with PerdaGuid moved to the end for the WHERE,
         // so the update's values array must follow this order.
         ParDef[] prmT000I10 = new ParDef[] {new ParDef("PerdaVolPerdido"), new ParDef("PerdaTexto"), new ParDef("PerdaUsuCod"), new ParDef("PerdaUsuNom", true), new ParDef("PerdaCliente", true), new ParDef("PerdaData", true), new ParDef("PerdaRevenda"), new ParDef("ProdutosCod"), new ParDef("ProdutosAplicacao"), new ParDef("ProdutosMedida"), new ParDef("ProdutosGrupo"), new ParDef("ProdutosDescricao"), new ParDef("PerdaPreco"), new ParDef("PerdaVolume"), new ParDef("PerdaLojaConc", true), new ParDef("PerdaMarca", true), new ParDef("PerdaModeloConc", true), new ParDef("PerdaPrecoConc", true), new ParDef("PerdaMotivoPerd", true), new ParDef("PerdaGuid")};
         // Index by position: 0 reads the row and locks it with NOWAIT, so a row held by another
         // transaction fails at once with status 103 instead of waiting; 1 and 2 read it without a
         // lock; 3 checks that the key exists; 4 and 5 find the next and previous key; 6 inserts,
         // giving status 1 on a duplicate key; 7 updates; 8 deletes; 9 lists every key in order.
         return new Cursor[] {
             new ForEachCursor("T000I2", "SELECT PerdaVolPerdido, PerdaGuid, PerdaTexto, PerdaUsuCod, PerdaUsuNom, PerdaCliente, PerdaData, PerdaRevenda, ProdutosCod, ProdutosAplicacao, ProdutosMedida, ProdutosGrupo, ProdutosDescricao, PerdaPreco, PerdaVolume, PerdaLojaConc, PerdaMarca, PerdaModeloConc, PerdaPrecoConc, PerdaMotivoPerd FROM Perda WHERE PerdaGuid = @PerdaGuid FOR UPDATE NOWAIT", prmT000I2)
            ,new ForEachCursor("T000I3", "SELECT PerdaVolPerdido, PerdaGuid, PerdaTexto, PerdaUsuCod, PerdaUsuNom, PerdaCliente, PerdaData, PerdaRevenda, ProdutosCod, ProdutosAplicacao, ProdutosMedida, ProdutosGrupo, ProdutosDescricao, PerdaPreco, PerdaVolume, PerdaLojaConc, PerdaMarca, PerdaModeloConc, PerdaPrecoConc, PerdaMotivoPerd FROM Perda WHERE PerdaGuid = @PerdaGuid", prmT000I2)
            ,new ForEachCursor("T000I4", "SELECT PerdaVolPerdido, PerdaGuid, PerdaTexto, PerdaUsuCod, PerdaUsuNom, PerdaCliente, PerdaData, PerdaRevenda, ProdutosCod, ProdutosAplicacao, ProdutosMedida, ProdutosGrupo, ProdutosDescricao, PerdaPreco, PerdaVolume, PerdaLojaConc, PerdaMarca, PerdaModeloConc, PerdaPrecoConc, PerdaMotivoPerd FROM Perda TM1 WHERE TM1.PerdaGuid = @PerdaGuid", prmT000I2)
            ,new ForEachCursor("T000I5", "SELECT PerdaGuid FROM Perda WHERE PerdaGuid = @PerdaGuid", prmT000I2)
            ,new ForEachCursor("T000I6", "SELECT PerdaGuid FROM Perda WHERE PerdaGuid > @PerdaGuid ORDER BY PerdaGuid", prmT000I2)
            ,new ForEachCursor("T000I7", "SELECT PerdaGuid FROM Perda WHERE PerdaGuid < @PerdaGuid ORDER BY PerdaGuid DESC", prmT000I2)
            ,new UpdateCursor("T000I8", "INSERT INTO Perda(PerdaVolPerdido, PerdaGuid, PerdaTexto, PerdaUsuCod, PerdaUsuNom, PerdaCliente, PerdaData, PerdaRevenda, ProdutosCod, ProdutosAplicacao, ProdutosMedida, ProdutosGrupo, ProdutosDescricao, PerdaPreco, PerdaVolume, PerdaLojaConc, PerdaMarca, PerdaModeloConc, PerdaPrecoConc, PerdaMotivoPerd) VALUES(@PerdaVolPerdido, @PerdaGuid, @PerdaTexto, @PerdaUsuCod, @PerdaUsuNom, @PerdaCliente, @PerdaData, @PerdaRevenda, @ProdutosCod, @ProdutosAplicacao, @ProdutosMedida, @ProdutosGrupo, @ProdutosDescricao, @PerdaPreco, @PerdaVolume, @PerdaLojaConc, @PerdaMarca, @PerdaModeloConc, @PerdaPrecoConc, @PerdaMotivoPerd)", prmT000I9)
            ,new UpdateCursor("T000I9", "UPDATE Perda SET PerdaVolPerdido=@PerdaVolPerdido, PerdaTexto=@PerdaTexto, PerdaUsuCod=@PerdaUsuCod, PerdaUsuNom=@PerdaUsuNom, PerdaCliente=@PerdaCliente, PerdaData=@PerdaData, PerdaRevenda=@PerdaRevenda, ProdutosCod=@ProdutosCod, ProdutosAplicacao=@ProdutosAplicacao, ProdutosMedida=@ProdutosMedida, ProdutosGrupo=@ProdutosGrupo, ProdutosDescricao=@ProdutosDescricao, PerdaPreco=@PerdaPreco, PerdaVolume=@PerdaVolume, PerdaLojaConc=@PerdaLojaConc, PerdaMarca=@PerdaMarca, PerdaModeloConc=@PerdaModeloConc, PerdaPrecoConc=@PerdaPrecoConc, PerdaMotivoPerd=@PerdaMotivoPerd WHERE PerdaGuid = @PerdaGuid", prmT000I10)
            ,new UpdateCursor("T000I10", "DELETE FROM Perda WHERE PerdaGuid = @PerdaGuid", prmT000I2)
            ,new ForEachCursor("T000I11", "SELECT PerdaGuid FROM Perda ORDER BY PerdaGuid", new ParDef[] {})
         };
      }

      /// <summary>
      /// buf is the buffer array given for this cursor; each slot is a one-item array, so writing
      /// item 0 hands the value to the caller that owns that array.
      /// </summary>
      public override void getResults( int cursor ,
                                       FieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0 to 2 select the same 20 columns in the same order, so one mapping
               // serves all three. Columns count from 1 and slots from 0, and each nullable column
               // takes a value slot and then a flag slot, so the two drift apart: column 5 fills
               // buf[4] and its flag buf[5], column 20 fills buf[26] and buf[27]. A NULL reads as
               // "", 0 or DateTime.MinValue, so only the flag tells it apart from a stored empty
               // value.
               case 0 :
               case 1 :
               case 2 :
               ((double[]) buf[0])[0] = rslt.getDouble(1) ;
               ((Guid[]) buf[1])[0] = rslt.getGuid(2) ;
               ((string[]) buf[2])[0] = rslt.getString(3) ;
               ((string[]) buf[3])[0] = rslt.getString(4) ;
               ((string[]) buf[4])[0] = rslt.getString(5) ;
               ((bool[]) buf[5])[0] = rslt.wasNull(5) ;
               ((string[]) buf[6])[0] = rslt.getString(6) ;
               ((bool[]) buf[7])[0] = rslt.wasNull(6) ;
               ((DateTime[]) buf[8])[0] = rslt.getDate(7) ;
               ((bool[]) buf[9])[0] = rslt.wasNull(7) ;
               ((short[]) buf[10])[0] = rslt.getShort(8) ;
               ((string[]) buf[11])[0] = rslt.getString(9) ;
               ((string[]) buf[12])[0] = rslt.getString(10) ;
               ((string[]) buf[13])[0] = rslt.getString(11) ;
               ((string[]) buf[14])[0] = rslt.getString(12) ;
               ((string[]) buf[15])[0] = rslt.getString(13) ;
               ((double[]) buf[16])[0] = rslt.getDouble(14) ;
               ((short[]) buf[17])[0] = rslt.getShort(15) ;
               ((string[]) buf[18])[0] = rslt.getString(16) ;
               ((bool[]) buf[19])[0] = rslt.wasNull(16) ;
               ((string[]) buf[20])[0] = rslt.getString(17) ;
               ((bool[]) buf[21])[0] = rslt.wasNull(17) ;
               ((string[]) buf[22])[0] = rslt.getString(18) ;
               ((bool[]) buf[23])[0] = rslt.wasNull(18) ;
               ((double[]) buf[24])[0] = rslt.getDouble(19) ;
               ((bool[]) buf[25])[0] = rslt.wasNull(19) ;
               ((string[]) buf[26])[0] = rslt.getString(20) ;
               ((bool[]) buf[27])[0] = rslt.wasNull(20) ;
               return;
               // These cursors select only PerdaGuid, into buf[0]. Cursors 6 to 8 change rows and
               // return none, so they need no case.
               case 3 :
               case 4 :
               case 5 :
               case 9 :
               ((Guid[]) buf[0])[0] = rslt.getGuid(1) ;
               return;
         }
      }

   }

}
