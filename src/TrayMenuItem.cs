using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Owner-drawn tray menu item: a 16x16 slot holding the icon (or the check mark when there is no
/// icon), then the text in the item's own font.
/// </summary>
public class TrayMenuItem : MenuItem
{
	private const int ICON_SIZE = 16;
	private const int MARGIN = 4;
	private Font font;
	private Icon icon;

	public Font Font
	{
		get
		{
			return this.font;
		}
		set
		{
			this.font = value;
		}
	}

	public Icon Icon
	{
		get
		{
			return this.icon;
		}
		set
		{
			this.icon = value;
		}
	}

	/// <summary>
	/// Width: margin, icon slot, margin, text, margin. Height: the taller of the slot and the text.
	/// </summary>
	protected override void OnMeasureItem(MeasureItemEventArgs e)
	{
		Size size = TextRenderer.MeasureText(e.Graphics, this.Text, this.font);
		e.ItemWidth = size.Width + ICON_SIZE + 3 * MARGIN;
		e.ItemHeight = Math.Max(ICON_SIZE, size.Height) + MARGIN;
	}

	protected override void OnDrawItem(DrawItemEventArgs e)
	{
		bool selected = (e.State & DrawItemState.Selected) != 0;
		e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Menu, e.Bounds);
		Rectangle slot = new Rectangle(e.Bounds.X + MARGIN, e.Bounds.Y + (e.Bounds.Height - ICON_SIZE) / 2, ICON_SIZE, ICON_SIZE);
		if (this.icon != null)
			e.Graphics.DrawIcon(this.icon, slot);
		else if (this.Checked)
			ControlPaint.DrawMenuGlyph(e.Graphics, slot, MenuGlyph.Checkmark);
		Rectangle textBounds = new Rectangle(slot.Right + MARGIN, e.Bounds.Y, e.Bounds.Right - slot.Right - MARGIN, e.Bounds.Height);
		TextRenderer.DrawText(e.Graphics, this.Text, this.font, textBounds, selected ? SystemColors.HighlightText : SystemColors.MenuText, TextFormatFlags.VerticalCenter);
	}
}
