/*
 * Stand-in for the web runtime that the component was written for: namespaces that only its
 * `using` lines name. They hold nothing.
 */
namespace GeneXus.Cache { }
namespace GeneXus.Procedure { }
namespace GeneXus.Transactions { }
namespace GxClasses.Web { }
namespace GeneXus.Data.Graphql { }
namespace GeneXus.XML { }
namespace GeneXus.Search { }
namespace GeneXus.Storage { }
namespace GeneXus.Mail { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Cryptography { }
namespace GeneXus.Security { }
namespace GeneXus.Services { }
namespace GeneXus.Web { }
namespace GAM { }
