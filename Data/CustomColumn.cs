/*
 * Shows grid cell values as plain text and edits them in a masked text box with a phone-style
 * mask. Opening the editor loads the cell's string into CurrentValue. Each text change overwrites
 * it, and GetEditorValue hands it back as the committed value.
 */
using System;
using C1.Blazor.Grid;
using C1.Blazor.Input;
using Microsoft.AspNetCore.Components;

namespace FlexGrid_Text_Limit.Data;

#nullable disable
public class CustomColumn : GridColumn
{
    public CustomColumn()
    {
        // A null cell renders an empty div because of the null-conditional ToString.
        CellTemplate = data => b =>
        {
            b.OpenElement(0, "div");
            b.AddContent(2, data?.ToString());
            b.CloseElement();
        };
    }

    public C1MaskedTextBox CurrentTextBox { get; set; }
    public string CurrentValue { get; private set; }

    protected override RenderFragment GetCellEditorFragment(GridRow row, Action<ComponentBase> editorCreated)
    {
        return builder =>
        {
            // The cell must hold a string or null, or the cast throws.
            CurrentValue = (string)Grid[row, this];
            builder.OpenComponent<C1MaskedTextBox>(0);
            builder.AddAttribute(1, "Text", CurrentValue);
            builder.AddAttribute(2, "Mask", "(999) 000-0000");
            builder.AddAttribute(3, "TextChanged", EventCallback.Factory.Create<string>(this, OnTextChanged));
            // Runs after the box renders. It keeps the instance and reports it to the grid through
            // editorCreated.
            builder.AddComponentReferenceCapture(6, r =>
            {
                CurrentTextBox = r as C1MaskedTextBox;
                editorCreated(r as ComponentBase);
            });
            builder.CloseComponent();
        };
    }

    private void OnTextChanged(string value)
    {
        CurrentValue = value;
    }

    protected override object GetEditorValue(GridRow row, ComponentBase editor)
    {
        // The editor argument is ignored. This is the last TextChanged value, or the cell's
        // original text if nothing was typed.
        return CurrentValue;
    }
}
