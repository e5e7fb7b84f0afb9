/*
 * Holds four public XML file names, one per quantity: watts, amperes, volts, ohms.
 */
namespace OhmsLaw
{
    class config
    {
        public string fileWatts = "watsData.xml";
        public string fileAmperes = "amperesData.xml";
        public string fileVolts = "voltsData.xml";
        public string fileOhms = "ohmsData.xml";
    }
}
