namespace FMMUtilities
{
    /// <summary>
    /// One entry of cityData.xml, read with XmlSerializer: a city's name and country and where it
    /// lies.
    /// </summary>
    public class cityLocations
    {
        public string cityName { get; set; }
        public string country { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
    }
}
