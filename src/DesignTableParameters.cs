/*
 * Bundles integer design inputs and a traffic category string as public fields, reset to zero or
 * empty on construction.
 */
namespace BRALAVEX.PavementAnalysis
{
    public class DesignTableParameters
    {
        public int k;
        public int flexuralStrength;
        public int ADDT;
        public string trafficCategory;

        public DesignTableParameters() {
            k = 0;
            flexuralStrength = 0;
            ADDT = 0;
            trafficCategory = "";
        }
    }
}
