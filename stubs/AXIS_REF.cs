// Stand-in for the PLCopen axis, which the PLC supplies: POSITION is the position last commanded to the rod's drive.
namespace ProConOS_eCLR {
    
    public class AXIS_REF {
        
        public double POSITION;
    }
}
