// Stand-in declarations for EMPTYPELIBRARYLib, the control maker's type library of shared
// structs, which no package registry serves. Nothing reads a field of these, so they declare none.
namespace EMPTYPELIBRARYLib
{
    
    public struct EmpObjectKey
    {
    }
    
    public struct EmpContextData
    {
    }
}
