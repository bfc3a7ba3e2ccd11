// Stand-in declarations for EMPGUIBASELib, the control maker's GUI-base type library, which no
// package registry serves. Nothing calls a member of these bases, so they declare none.
namespace EMPGUIBASELib
{
    
    public interface IEmpViewer
    {
    }
    
    public interface IEmpViewerItemEx
    {
    }
}
