// Stand-in for the FDT 1.2 standard interfaces (Jigfdt.Fdt100) that the frame application
// provides; only the members the project's code calls or implements.
namespace Jigfdt.Fdt100
{
}
