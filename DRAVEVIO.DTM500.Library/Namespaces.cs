/*
 * Namespaces the first commit's files name in using directives. They were separate assemblies of
 * the framework; their types now live in DRAVEVIO.DTM500.Library, so the namespaces stay empty.
 */
namespace DTGInterfaces { }
namespace DTGDebugger { }
namespace DTGHelper { }
namespace DRAVEVIO.DTM500.Common { }
namespace DTG.General { }
namespace DTG.general.Constants { }
namespace DTGDlg.Library.Interface { }
namespace DRAVEVIO.DTM500.Library.Interfaces { }
namespace DTGUserActionMonitorLog { }
namespace DRAVEVIO.DTM500.Interfaces { }
namespace DTGCtrlItemHandler { }
namespace DRAVEVIO.DTM500.Utilities.Debugger { }
namespace Common.Utilities.Helper { }
namespace DTGDlg { }
namespace DTGLblTextUnit { }
namespace DTGStatus { }
namespace DTGResourceServer { }
namespace DTGIntermediateTextBox { }
namespace DRAVEVIO.DTM500.Resources { }
namespace DRAVEVIO.DTM500.Lib { }
namespace DRAVEVIO.DTM500.Library.PlotControl { }
namespace DRAVEVIO.DTM500.UserControls { }
