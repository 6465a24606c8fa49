/*
 * Checks that the forecast service returns five fixed names dated on the days after a given start,
 * and that the Index page's name column edits its text through an input mask.
 */
using Bunit;
using FlexGrid_Text_Limit.Data;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

public class JobTests
{
    [Fact]
    public async Task ForecastsAreFiveNamedDaysAfterTheStart()
    {
        var start = new DateTime(2026, 1, 1);
        var forecasts = await new WeatherForecastService().GetForecastAsync(start);

        Assert.Equal(new[] { "Ufz", "Escape", "Neighborhood", "Contractor", "Key" }, forecasts.Select(f => f.Name));
        Assert.Equal(Enumerable.Range(1, 5).Select(d => (DateTime?)start.AddDays(d)), forecasts.Select(f => f.Date));
        // InRange is inclusive, so -20 and 54 both pass.
        Assert.All(forecasts, f => Assert.InRange(f.TemperatureC, -20, 54));
    }

    [Fact]
    public void NameCellEditsThroughTheMask()
    {
        using var context = new BunitContext();
        context.Services.AddSingleton<WeatherForecastService>();
        var page = context.Render<FlexGrid_Text_Limit.Pages.Index>();
        // Name cells are the fourth column; it is a lambda so each call finds the cells again
        // after the grid re-renders.
        var names = () => page.FindAll("td:nth-child(4)");
        Assert.Equal("Ufz", names()[0].TextContent);

        names()[0].DoubleClick();
        // The mask keeps the first ten digits only, so the x and the final 8 are dropped, giving
        // 5551234567 formatted as (555) 123-4567.
        page.Find("input").Input("555x123-45678");
        page.Find("form").Submit();
        Assert.Equal("(555) 123-4567", names()[0].TextContent);

        names()[1].DoubleClick();
        // Submitting without new input leaves the name unchanged.
        page.Find("form").Submit();
        Assert.Equal("Escape", names()[1].TextContent);

        var grid = context.Render<C1.Blazor.Grid.FlexGrid>(p => p
            .Add(g => g.ItemsSource, new[] { new WeatherForecast() })
            .AddChildContent<CustomColumn>(c => c.Add(n => n.Binding, "Name")));
        // A custom column over an item whose Name was never set renders an empty cell.
        Assert.Equal("", grid.Find("td").TextContent);
    }
}
