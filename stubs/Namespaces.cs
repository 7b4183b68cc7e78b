// Stand-in for the runtime library that the generated code is written against (no registry serves
// it): the namespaces that the project's using lines name and that hold nothing it calls.
namespace GeneXus.Configuration { }
namespace GeneXus.Cryptography { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Images { }
namespace GeneXus.Mime { }
namespace GeneXus.Procedure { }
namespace GeneXus.Reorg { }
namespace GeneXus.Resources { }
namespace GeneXus.Search { }
namespace GeneXus.Security { }
namespace GeneXus.Storage { }
namespace GeneXus.Web.Security { }
namespace GeneXus.XML.Xsl { }
