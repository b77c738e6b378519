/*
 * Namespaces the always view's files name in using directives only (separate assemblies of the
 * framework once). An empty namespace of another assembly is not seen, so they are declared here.
 */
namespace DTGMenuStateManager { }
namespace DTGResourceServer { }
namespace DRAVEVIO.DTM500.Library.DTGResourceManager { }
namespace DRAVEVIO.DTM500.Library.DTGPresentSVManager { }
