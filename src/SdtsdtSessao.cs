using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The structured type sdtSessao: what the session keeps of its user. The transaction creates it;
   /// nothing reads its members yet.
   /// </summary>
   public class SdtsdtSessao : GxUserType
   {
      public SdtsdtSessao( IGxContext context ) : base( context)
      {
      }

   }

}
