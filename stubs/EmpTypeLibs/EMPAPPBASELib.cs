// Stand-in declarations for EMPAPPBASELib, the control maker's application-base type library,
// which no package registry serves. Only what EMPINFOVIEWERLib uses is declared.
namespace EMPAPPBASELib
{
    
    /// <summary>
    /// The item list that EmpIVSelectionClass re-declares, with the same members, DispIds and
    /// marshalling.
    /// </summary>
    public interface IEmpAppItemList
    {
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        int Size
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpAppItem AppItem);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpAppItem AppItem);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        void Clear();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EmpAppItem Item([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EmpAppItem ItemFromKey([System.Runtime.InteropServices.InAttribute()] int StartIndex, [System.Runtime.InteropServices.InAttribute()] ref EMPTYPELIBRARYLib.EmpObjectKey ObjectKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        int IndexOf([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpAppItem AppItem);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EmpAppItemList CloneList();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        void SetList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpAppItemList AppItemList);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        void AddList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpAppItemList AppItemList);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        void RemoveList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmpAppItemList AppItemList);
    }
    
    public interface EmpAppItemList : IEmpAppItemList
    {
    }
    
    public interface EmpAppItem
    {
    }
    
    public interface EmpExecutionInfo
    {
    }
}
