using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The structured type WWPTransactionContext: what a work-with page hands to the transaction it
   /// calls. The transaction creates it; nothing reads its members yet.
   /// </summary>
   public class SdtWWPTransactionContext : GxUserType
   {
      public SdtWWPTransactionContext( IGxContext context ) : base( context)
      {
      }

   }

}
