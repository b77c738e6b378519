/*
 * Namespaces the FEX100 files name only in using directives (separate assemblies of the framework
 * once); an empty namespace is not seen across assemblies, so they are declared here.
 */
namespace DRAVEVIO.DTM500.Common { }
namespace DRAVEVIO.DTM500.Components { }
namespace DRAVEVIO.Ram.FEX100C.ResourceMapper { }
namespace DRAVEVIO.MenoNotes { }
namespace DRAVEVIO.Ram.FEX100C.ResDisplay { }
