// Stand-in for the C1.Blazor.Grid column and row, which no registry here serves.
using Microsoft.AspNetCore.Components;

namespace C1.Blazor.Grid;

public class GridRow
{
    public object DataItem { get; set; }
}

public class GridColumn : ComponentBase
{
    [CascadingParameter] public FlexGrid Grid { get; set; }
    [Parameter] public string Binding { get; set; }
    public RenderFragment<object> CellTemplate { get; set; }

    protected override void OnInitialized() => Grid.AddColumn(this);

    protected internal virtual RenderFragment GetCellEditorFragment(GridRow row, Action<ComponentBase> editorCreated) => null;

    protected internal virtual object GetEditorValue(GridRow row, ComponentBase editor) => Grid[row, this];
}
