using System ;
using System.Drawing ;
using System.ComponentModel ;
using System.Windows.Forms ;

/// <summary>
/// Summary description for ViewPanel.
/// </summary>
public class ViewPanel : System.Windows.Forms.Panel
{
	private System.ComponentModel.IContainer components = null ;

	public ViewPanel( )
	{
		// Обязательный вызов для поддержки конструктора форм Windows.Forms
		InitializeComponent( ) ;
		// устанавливаем автоматическую прокрутку
		AutoScroll = true ;
	}

	/// <summary>
	/// Освобождение всех используемых ресурсов.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing && components != null )
			components.Dispose( ) ;
		base.Dispose( disposing ) ;
	}

	#region Component Designer generated code

	/// <summary>
	/// Обязательный метод для поддержки конструктора - не изменяйте
	/// содержимое данного метода при помощи редактора кода.
	/// </summary>
	private void InitializeComponent( )
	{
		this.components = new System.ComponentModel.Container( ) ;
	}
	
	#endregion
	
	/// <summary>
	/// Any add or remove repositions all children left to right, wrapping into rows.
	/// </summary>
	protected override void OnControlAdded ( ControlEventArgs e )
	{
		// Если присутствует указатель на обработчик пользовательского события, то вызываем его
		base.OnControlAdded( e ) ;	
		// Вызываем метод расположения дочерних элементов управления в панели
		Arrange( ) ;
	}

	protected override void OnControlRemoved ( ControlEventArgs e )
	{
		// Если присутствует указатель на обработчик пользовательского события, то вызываем его
		base.OnControlRemoved( e ) ;	
		// Вызываем метод расположения дочерних элементов управления в панели
		Arrange( ) ;
	}

	/// <summary>
	/// Arrange the child controls in the panel. The method can be overrided 
	/// </summary>
	protected virtual void Arrange( )
	{
		// A zero width would wrap every control onto its own row, so layout waits until the panel
		// has a size.
		if ( Width > 0 )
		{
			// Получаем смещение дочерних элементов управления в панели
			Point offset = DisplayRectangle.Location ;
			// Перебираем все дочерние элементы управления в панели
			foreach ( Control control in Controls )
			{
				// Устанавливаем расположение текущего дочернего элементв управления относительно панели
				control.Location = offset ;
				// Сдвигаем смещение вдоль X
				offset.X += control.Size.Width ;
				// Если устанавливаем пустую строку
				if ( Width < offset.X + control.Width )
				{
					// то в X возвращаемся в начало
					offset.X = DisplayRectangle.X ;
					// если строка не пуста, то сдвигаем вдоль Y
					offset.Y += control.Size.Height ;
				}
			}
		}
	}

	/// <summary>
	/// Rows are recomputed when the width changes.
	/// </summary>
	protected override void OnSizeChanged ( EventArgs e )
	{
		base.OnSizeChanged ( e ) ;
		Arrange( ) ;
	}
}
