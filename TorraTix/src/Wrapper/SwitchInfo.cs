/*
 * Holds a switch ID, a job ID and an int enabled flag; the parameterless constructor leaves all
 * three at zero.
 */
namespace TorraTix.Wrapper
{
    public class SwitchInfo
    {
        public int SwitchID { get; set; }
        public int JobID { get; set; }
        public int Enabled { get; set; }

        public SwitchInfo() { }

        public SwitchInfo(int switchID, int jobID, int enabled)
        {
            this.SwitchID = switchID;
            this.JobID = jobID;
            this.Enabled = enabled;
        }
    }
}
