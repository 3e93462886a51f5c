using System ;
using System.Drawing ;
using System.ComponentModel ;
using System.Windows.Forms ;

/// <summary>
/// Summary description for TownClock.
/// </summary>
public class TownClock : System.Windows.Forms.UserControl
{
	private System.Windows.Forms.Panel panel1 ;
	private System.Windows.Forms.ComboBox townCombo ;
	private AnalogClock townAnalogClock ;
	private System.ComponentModel.IContainer components ;
	private ClockItem item ;
	/// <summary>
	/// One timer is shared by all TownClock instances, so a single tick updates every clock face.
	/// </summary>
	private static System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer( ) ;

	static TownClock( )
	{
		// Таймер по умолчанию
		timer.Enabled  = true ;
		// One tick per second, enough for the second hand.
		timer.Interval = 1000 ;
	}

	public TownClock( ) : this( null )
	{ }
	
	public TownClock( ClockItem item ) : base( )
	{
		// Диспозация
		InitializeComponent( ) ;
		// Подписываемся на описатели изменения состава списка городов и отображений циферблатов
		ClockApplication.Manager.AddHandler( new ChangedHandler( OnDataListChanged ) ) ;
		// Fills the combo at once rather than waiting for the next list change.
		OnDataListChanged ( ClockApplication.Manager , ClockApplication.Manager.List ) ;
		// Запоминаем указатель на отображаемые часы
		ClockItem = item ;
		// Подписываемся на описатель часового события
		timer.Tick += new System.EventHandler( this.OnTick ) ;
	}

	/// <summary>
	/// Установщик часов для отображения на циферблате
	/// </summary>
	public ClockItem ClockItem
	{
		// Moves the change subscription from the old item to the new one and repaints even when
		// the new value is null.
		set
		{
			// Если указатель на отображаемые часы не совпадает с устанавливаемым
			if ( item != value )
			{
				// Если указатель на отображаемые часы определен, то отписываемся от его событий
				if ( item != null )
					item.RemoveHandler( new ChangedHandler( OnItemChanged ) ) ;
				// Запоминаем указатель на отображаемые часы
				item = value ;
				// Если указатель на отображаемые часы определен, то подписываемся на его событие
				if ( item != null )
					item.AddHandler( new ChangedHandler( OnItemChanged ) ) ;
				// Принудительная обработка обновления состава часов
				OnItemChanged( SkinManager.Manager , null ) ;
			}
		}
		get
		{
			return item ;
		}
	}
	
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if( components != null )
				components.Dispose( ) ;
			// Отписываемся от описателей изменения состава списка часов и отображений циферблатов
			ClockApplication.Manager.RemoveHandler( new ChangedHandler( OnDataListChanged ) ) ;
			// Описатель установки часов в null
			ClockItem = null ;
			// Отписываемся от события таймера
			timer.Tick -= new System.EventHandler( this.OnTick ) ;
		}
		// Unsubscribing from the static timer and the singleton manager is needed; otherwise they
		// keep this disposed control alive.
		base.Dispose( disposing ) ;
	}
	
	#region Component Designer generated code
	
	/// <summary>
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent( )
	{
		this.panel1 = new System.Windows.Forms.Panel( ) ;
		this.townCombo = new System.Windows.Forms.ComboBox( ) ;
		this.townAnalogClock = new AnalogClock( ) ;
		this.panel1.SuspendLayout( ) ;
		base.SuspendLayout( ) ;
		// 
		// panel1
		// 
		this.panel1.Controls.Add( this.townCombo ) ;
		this.panel1.Controls.Add( this.townAnalogClock ) ;
		this.panel1.Dock = System.Windows.Forms.DockStyle.Fill ;
		this.panel1.Location = new System.Drawing.Point ( 0 , 0 ) ;
		this.panel1.Name = "panel1" ;
		this.panel1.Size = new System.Drawing.Size ( 140 , 130 ) ;

		this.panel1.TabIndex = 0 ;

		this.townCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
		this.townCombo.Location = new System.Drawing.Point ( 2 , 105 ) ;
		this.townCombo.Name = "townCombo" ;
		this.townCombo.Size = new System.Drawing.Size ( 136 , 21 ) ;
		this.townCombo.TabIndex = 3 ;



		this.townCombo.SelectionChangeCommitted += new System.EventHandler( this.OnTownChanged ) ;

		this.townAnalogClock.BorderIndent = 10 ;
		this.townAnalogClock.DrawHourHand = true ;
		this.townAnalogClock.DrawHourHandShadow = true ;
		this.townAnalogClock.DrawMinuteHand = true ;
		this.townAnalogClock.DrawMinuteHandShadow = true ;
		this.townAnalogClock.DrawSecondHand = true ;
		this.townAnalogClock.DrawSecondLines = false ;
		this.townAnalogClock.DropShadowColor = System.Drawing.Color.Black ;
		this.townAnalogClock.DropShadowOffset = new System.Drawing.Point ( 0 , 0 ) ;
		this.townAnalogClock.FaceColorHigh = System.Drawing.Color.RoyalBlue ;
		this.townAnalogClock.FaceColorLow = System.Drawing.Color.SkyBlue ;
		this.townAnalogClock.FaceGradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal ;
		this.townAnalogClock.Font = new System.Drawing.Font ( "Microsoft Sans Serif" , 14.25F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( System.Byte ) ( 0 ) ) ;

		this.townAnalogClock.HourHandColor = System.Drawing.Color.Gainsboro ;
		this.townAnalogClock.HourHandDropShadowColor = System.Drawing.Color.Gray ;
		this.townAnalogClock.Location = new System.Drawing.Point ( 20 , 2 ) ;
		this.townAnalogClock.MinuteHandColor = System.Drawing.Color.WhiteSmoke ;
		this.townAnalogClock.MinuteHandDropShadowColor = System.Drawing.Color.Gray ;
		this.townAnalogClock.MinuteHandTickStyle = HandMotion.Normal ;
		this.townAnalogClock.Name = "townAnalogClock" ;
		this.townAnalogClock.NumeralColor = System.Drawing.Color.WhiteSmoke ;
		this.townAnalogClock.RimColorHigh = System.Drawing.Color.RoyalBlue ;
		this.townAnalogClock.RimColorLow = System.Drawing.Color.SkyBlue ;
		this.townAnalogClock.RimGradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal ;
		this.townAnalogClock.RimSize = 10 ;
		this.townAnalogClock.SecondHandColor = System.Drawing.Color.Tomato ;
		this.townAnalogClock.SecondHandDropShadowColor = System.Drawing.Color.Gray ;
		this.townAnalogClock.SecondHandEndCap = System.Drawing.Drawing2D.LineCap.Round ;
		this.townAnalogClock.SecondHandTickStyle = HandMotion.Normal ;
		this.townAnalogClock.SecondLineColor = System.Drawing.Color.Black ;
		this.townAnalogClock.Size = new System.Drawing.Size ( 100 , 100 ) ;
		this.townAnalogClock.TabIndex = 2 ;
		this.townAnalogClock.Time = new System.DateTime ( ( ( long ) ( 0 ) ) ) ;
		// 
		// TownClock
		// 
		this.Controls.Add( this.panel1 ) ;
		this.Name = "TownClock" ;
		this.Size = new System.Drawing.Size ( 140 , 130 ) ;
		this.panel1.ResumeLayout( false ) ;
		base.ResumeLayout( false ) ;
	}
	#endregion

	/// <summary>
	/// Обработка события таймера
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnTick ( object sender , System.EventArgs e )
	{
		// Получаем текущее всемирное время
		DateTime time = DateTime.Now.ToUniversalTime( ) ;
		// Если часы существуют
		if ( item != null )
			// Установка локализованного времени в циферблат часов
			townAnalogClock.Time = item.TownTimeZone == null ? time :
			item.TownTimeZone.TimeZone.ToLocalTime( time ) ;
	}
	
	/// <summary>
	/// Обработка события обновления списка городов. Отображает их в выпадающем списке.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnDataListChanged( object sender , object e )
	{
		// Включаем в выпадающий список описатели всех городов
		townCombo.DataSource = ClockApplication.Manager.List ;
		// Resetting DataSource clears the selection, so it is restored from the item.
		UpdateTownSelection( ) ;
	}

	/// <summary>
	/// Устанавливаем выбранный город в выпадающем списке.
	/// </summary>
	private void UpdateTownSelection( )
	{
		// Если указатель на часы определен
		if ( item != null )
		{
			// Делаем выделение в списке городов
			townCombo.SelectedItem = item.TownTimeZone ;
			// Если список вообще пуст , то ничего не делаем
			if ( townCombo.SelectedItem == null && ClockApplication.Manager.Count > 0 ) 
			{
				// Иначе пытаемся 
				townCombo.SelectedIndex = 0 ;
				// Устанавливаем город привязки часов
				item.TownTimeZone = ( CityTimeZone ) townCombo.SelectedItem ;
			}
		}
	}
	
	/// <summary>
	/// Обработка события изменения формы часов. Перерисовываем циферблат в соотвтсвии с указателем на схему.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnItemChanged( object sender , object e )
	{
		// Если указатель на часы определен
		if ( item != null )
		{
			// Устанавливаем указанную схему для часов
			SkinManager.Manager.ApplySkin ( townAnalogClock , item.Skin ) ;
			// Обработка выделения текущего индекса в выпадающем списке
			UpdateTownSelection( ) ;
		}
	}
	
	/// <summary>
	/// Обработка события изменения текущего индекса в выпадающем списке.
	/// Устанавливаем новый город в часах
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnTownChanged( object sender , System.EventArgs e )
	{
		// Если указатель на часы определен
		if ( item != null )
		{
			// Устанавливаем выбранный город для часов
			item.TownTimeZone= ( CityTimeZone ) townCombo.SelectedItem ;
		}
	}
}
