// Stand-in for the ProConOS eCLR runtime library, which the PLC supplies: only what PLAYER uses.
namespace System.Iec61131Lib {
    
    public class FUNCTION_BLOCK : Attribute {
    }
    
    public class __CSS {
    }
}
