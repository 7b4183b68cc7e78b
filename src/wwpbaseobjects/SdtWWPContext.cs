using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The structured type WWPContext: the context of the work-with pages (user and program). The
   /// transaction creates it; nothing reads its members yet.
   /// </summary>
   public class SdtWWPContext : GxUserType
   {
      public SdtWWPContext( IGxContext context ) : base( context)
      {
      }

   }

}
