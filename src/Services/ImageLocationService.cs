/*
 * Reads EXIF GPS coordinates with MetadataExtractor and returns them as invariant-culture decimal
 * strings. Both come back null when the file has no GPS directory or no usable location. Every
 * exception is swallowed, so callers get nulls instead of a failure.
 */
using System;
using System.Globalization;
using System.Linq;
using MetadataExtractor;
using MetadataExtractor.Formats.Exif;

namespace ZalroNo.Services
{
    public static class ImageLocationService
    {
        public static void ExtractLocationData(string path, out string latitude, out string longitude)
        {
            latitude = null;
            longitude = null;

            try
            {
                var directories = ImageMetadataReader.ReadMetadata(path);

                // Looks the directory up by name, and the cast below turns anything that is not a
                // GpsDirectory into null.
                var gpsDirectory = directories.FirstOrDefault(x => x.Name == "GPS");

                GetLocationFromExif(gpsDirectory as GpsDirectory, out latitude, out longitude);

            }
            catch (Exception)
            {
            }
        }

        private static void GetLocationFromExif(GpsDirectory gps, out string latitude, out string longitude)
        {
            latitude = null;
            longitude = null;
            try
            {
                var location = gps?.GetGeoLocation();
               
                if (location == null)
                    return;

                // Invariant culture keeps the decimal separator a dot, giving 51.5 rather than
                // 51,5 under comma locales.
                latitude = location.Latitude.ToString(CultureInfo.InvariantCulture);
                longitude = location.Longitude.ToString(CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                latitude = null;
                longitude = null;
            }
        }
    }
}
