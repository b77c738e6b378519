/*
 * Namespaces the HART264 files name in using directives. They were separate assemblies of the
 * framework whose types now live in DRAVEVIO.DTM500.Library; an empty namespace of another
 * assembly is not seen, so they stand empty here.
 */
namespace DTGVI { }
namespace DTGResourceServer { }
namespace DTGMenuStateManager { }
namespace DTGInterfaces { }
namespace DTGMenuItem { }
