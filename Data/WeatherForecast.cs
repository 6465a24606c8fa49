/*
 * Holds one forecast row; Fahrenheit is derived from Celsius on every read.
 */
using System;

namespace FlexGrid_Text_Limit.Data
{
    public class WeatherForecast
    {
        public DateTime? Date { get; set; }

        public int TemperatureC { get; set; }

        /// <summary>
        /// Integer math truncates: 21 C gives 189/5 = 37, plus 32 = 69 F.
        /// </summary>
        public int TemperatureF => TemperatureC * 9/5 + 32;

        public string Summary { get; set; }

        public string Name { get; set; }
    }
}
