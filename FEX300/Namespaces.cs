/*
 * Namespaces the FEX300 files name in using directives only. They were separate assemblies of the
 * framework (and the plug-in's own settings); their types now live in DRAVEVIO.DTM500.Library, so
 * the namespaces stay empty. Declared here because an empty namespace of another assembly is not
 * seen by this one.
 */
namespace DRAVEVIO.DTM500.Library.Common { }
namespace DRAVEVIO.DTM500.Library.ItemAccess { }
namespace DTGInterfaces3 { }
namespace DTGCM { }
namespace DTGCommonUtil { }
namespace DTGViewHostServer.ViewHost { }
namespace FEX300.Properties { }
