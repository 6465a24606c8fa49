/*
 * Builds five forecasts dated one to five days after the given start date, each with a preset name
 * and a random Celsius temperature. The array comes back in an already completed task, so awaiting
 * it runs no asynchronous work.
 */
using System;
using System.Threading.Tasks;

namespace FlexGrid_Text_Limit.Data
{
    public class WeatherForecastService
    {
        public Task<WeatherForecast[]> GetForecastAsync(DateTime startDate)
        {
            // A new generator is created on each call, so temperatures differ between calls.
            var rng = new Random();
            // Next excludes its upper bound, so each temperature falls in -20..54 C. Summary is
            // never set and stays null.
            return Task.FromResult(new WeatherForecast[]{
                new WeatherForecast {
                    Date = startDate.AddDays(1),
                    Name = "Ufz",
                    TemperatureC = rng.Next(-20, 55)
                },
                new WeatherForecast
                {
                    Date = startDate.AddDays(2),
                    Name = "Escape",
                    TemperatureC = rng.Next(-20, 55)
                },
                new WeatherForecast
                {
                    Date = startDate.AddDays(3),
                    Name = "Neighborhood",
                    TemperatureC = rng.Next(-20, 55)
                },
                new WeatherForecast
                {
                    Date = startDate.AddDays(4),
                    Name = "Contractor",
                    TemperatureC = rng.Next(-20, 55)
                },
                new WeatherForecast
                {
                    Date = startDate.AddDays(5),
                    Name = "Key",
                    TemperatureC = rng.Next(-20, 55)
                }
            });
        }
    }
}
