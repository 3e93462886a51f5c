/*
 * Paints an analog clock for the stored DateTime and does not advance it: the hands move only when
 * Time is set. OnPaint fits a circle into the indented client area, derives the face's centre and
 * radius, and places ticks, numerals and hands with Polar, which turns an angle clockwise from 12
 * o'clock into a point. DrawHand draws each hand as one capped line. All three hand shadows are
 * drawn before any hand, so a hand always covers the shadows.
 */
using System ;
using System.Drawing ;
using System.Drawing.Drawing2D ;
using System.Drawing.Text ;
using System.Windows.Forms ;

/// <summary>
/// Clock face control: rim, face, second lines, numerals and hands showing Time. Every property
/// change repaints it.
/// </summary>
public class AnalogClock : System.Windows.Forms.UserControl
{
	/// <summary>
	/// Set once, when the control is built; nothing in this class changes it afterwards.
	/// </summary>
	private DateTime time = DateTime.Now ;
	private bool drawRim = true , drawFace = true , drawDropShadow = true , drawNumerals = true , drawSecondLines = true ;
	private bool drawHourHand = true , drawMinuteHand = true , drawSecondHand = true ;
	private bool drawHourHandShadow = true , drawMinuteHandShadow = true , drawSecondHandShadow = true ;
	private Color rimColorHigh = Color.RoyalBlue , rimColorLow = Color.SkyBlue , faceColorHigh = Color.White , faceColorLow = Color.LightGray ;
	private Color numeralColor = Color.Black , secondLineColor = Color.Black , dropShadowColor = Color.Gray ;
	private Color hourHandColor = Color.Black , minuteHandColor = Color.Black , secondHandColor = Color.Red ;
	private Color hourHandDropShadowColor = Color.Gray , minuteHandDropShadowColor = Color.Gray , secondHandDropShadowColor = Color.Gray ;
	private LinearGradientMode rimGradientMode = LinearGradientMode.ForwardDiagonal , faceGradientMode = LinearGradientMode.BackwardDiagonal ;
	private Image faceImage ;
	/// <summary>
	/// rimSize is taken off each side of the rim square to get the face, and borderIndent is the
	/// gap between the client edge and the rim. For example, a 200x150 client with indent 4 leaves
	/// 192x142, which gives a rim square of 142 and a face of 122.
	/// </summary>
	private int rimSize = 10 , borderIndent = 4 ;
	/// <summary>
	/// A positive X moves shadows right and a positive Y moves them down. The same offset is used
	/// for the rim shadow and for all three hand shadows.
	/// </summary>
	private Point dropShadowOffset = new Point( 2 , 2 ) ;
	private LineCap secondHandEndCap = LineCap.Round ;
	private SmoothingMode smoothingMode = SmoothingMode.AntiAlias ;
	private TextRenderingHint textRenderingHint = TextRenderingHint.AntiAlias ;
	/// <summary>
	/// Normal moves a hand only in whole minutes or seconds; Smooth adds the fraction of the next
	/// unit, as traced in OnPaint.
	/// </summary>
	private HandMotion minuteHandTickStyle = HandMotion.Normal , secondHandTickStyle = HandMotion.Normal ;

	public AnalogClock( )
	{
		// Paints go to an off-screen buffer first, so frequent Time updates don't flicker.
		DoubleBuffered = true ;
		// The face's size and position depend on the client size, so every resize needs a full
		// repaint.
		ResizeRedraw = true ;
	}

	public DateTime Time { get { return time ; } set { time = value ; Invalidate( ) ; } }
	public bool DrawRim { get { return drawRim ; } set { drawRim = value ; Invalidate( ) ; } }
	public bool DrawFace { get { return drawFace ; } set { drawFace = value ; Invalidate( ) ; } }
	public bool DrawDropShadow { get { return drawDropShadow ; } set { drawDropShadow = value ; Invalidate( ) ; } }
	public bool DrawNumerals { get { return drawNumerals ; } set { drawNumerals = value ; Invalidate( ) ; } }
	public bool DrawSecondLines { get { return drawSecondLines ; } set { drawSecondLines = value ; Invalidate( ) ; } }
	public bool DrawHourHand { get { return drawHourHand ; } set { drawHourHand = value ; Invalidate( ) ; } }
	public bool DrawMinuteHand { get { return drawMinuteHand ; } set { drawMinuteHand = value ; Invalidate( ) ; } }
	public bool DrawSecondHand { get { return drawSecondHand ; } set { drawSecondHand = value ; Invalidate( ) ; } }
	public bool DrawHourHandShadow { get { return drawHourHandShadow ; } set { drawHourHandShadow = value ; Invalidate( ) ; } }
	public bool DrawMinuteHandShadow { get { return drawMinuteHandShadow ; } set { drawMinuteHandShadow = value ; Invalidate( ) ; } }
	public bool DrawSecondHandShadow { get { return drawSecondHandShadow ; } set { drawSecondHandShadow = value ; Invalidate( ) ; } }
	public Color RimColorHigh { get { return rimColorHigh ; } set { rimColorHigh = value ; Invalidate( ) ; } }
	public Color RimColorLow { get { return rimColorLow ; } set { rimColorLow = value ; Invalidate( ) ; } }
	public Color FaceColorHigh { get { return faceColorHigh ; } set { faceColorHigh = value ; Invalidate( ) ; } }
	public Color FaceColorLow { get { return faceColorLow ; } set { faceColorLow = value ; Invalidate( ) ; } }
	public Color NumeralColor { get { return numeralColor ; } set { numeralColor = value ; Invalidate( ) ; } }
	public Color SecondLineColor { get { return secondLineColor ; } set { secondLineColor = value ; Invalidate( ) ; } }
	public Color HourHandColor { get { return hourHandColor ; } set { hourHandColor = value ; Invalidate( ) ; } }
	public Color MinuteHandColor { get { return minuteHandColor ; } set { minuteHandColor = value ; Invalidate( ) ; } }
	public Color SecondHandColor { get { return secondHandColor ; } set { secondHandColor = value ; Invalidate( ) ; } }
	public Color DropShadowColor { get { return dropShadowColor ; } set { dropShadowColor = value ; Invalidate( ) ; } }
	public Color HourHandDropShadowColor { get { return hourHandDropShadowColor ; } set { hourHandDropShadowColor = value ; Invalidate( ) ; } }
	public Color MinuteHandDropShadowColor { get { return minuteHandDropShadowColor ; } set { minuteHandDropShadowColor = value ; Invalidate( ) ; } }
	public Color SecondHandDropShadowColor { get { return secondHandDropShadowColor ; } set { secondHandDropShadowColor = value ; Invalidate( ) ; } }
	public LinearGradientMode RimGradientMode { get { return rimGradientMode ; } set { rimGradientMode = value ; Invalidate( ) ; } }
	public LinearGradientMode FaceGradientMode { get { return faceGradientMode ; } set { faceGradientMode = value ; Invalidate( ) ; } }
	public Image FaceImage { get { return faceImage ; } set { faceImage = value ; Invalidate( ) ; } }
	public int RimSize { get { return rimSize ; } set { rimSize = value ; Invalidate( ) ; } }
	public int BorderIndent { get { return borderIndent ; } set { borderIndent = value ; Invalidate( ) ; } }
	public Point DropShadowOffset { get { return dropShadowOffset ; } set { dropShadowOffset = value ; Invalidate( ) ; } }
	public LineCap SecondHandEndCap { get { return secondHandEndCap ; } set { secondHandEndCap = value ; Invalidate( ) ; } }
	public SmoothingMode SmoothingMode { get { return smoothingMode ; } set { smoothingMode = value ; Invalidate( ) ; } }
	public TextRenderingHint TextRenderingHint { get { return textRenderingHint ; } set { textRenderingHint = value ; Invalidate( ) ; } }
	public HandMotion MinuteHandTickStyle { get { return minuteHandTickStyle ; } set { minuteHandTickStyle = value ; Invalidate( ) ; } }
	public HandMotion SecondHandTickStyle { get { return secondHandTickStyle ; } set { secondHandTickStyle = value ; Invalidate( ) ; } }

	/// <summary>
	/// Draws, back to front: drop shadow, rim, face, second lines, numerals, hand shadows, hands.
	/// A client area too small for a face draws nothing.
	/// </summary>
	protected override void OnPaint( PaintEventArgs e )
	{
		// Raises Paint first, so any Paint handlers draw underneath the clock.
		base.OnPaint( e ) ;
		Graphics g = e.Graphics ;
		// The Graphics object is new for each paint, so both rendering settings are applied every
		// time.
		g.SmoothingMode = smoothingMode ;
		g.TextRenderingHint = textRenderingHint ;
		Rectangle rim = ClientRectangle ;
		// A negative inflate shrinks every side, so width and height each lose twice the indent.
		rim.Inflate( -borderIndent , -borderIndent ) ;
		// The clock is round in the centred square of a control that is not square
		int side = Math.Min( rim.Width , rim.Height ) ;
		// Centres the square on the longer axis. From 192x142 at (4,4): side 142, X = 4 + 50/2 =
		// 29, Y = 4.
		rim = new Rectangle( rim.X + ( rim.Width - side ) / 2 , rim.Y + ( rim.Height - side ) / 2 , side , side ) ;
		Rectangle face = rim ;
		face.Inflate( -rimSize , -rimSize ) ;
		// Returns before anything is drawn, shadow included, when a large rim or a tiny control
		// leaves no face.
		if ( face.Width <= 0 || face.Height <= 0 )
			return ;
		// Drawn before the rim, so only the offset crescent of the shadow remains visible.
		if ( drawDropShadow )
		{
			Rectangle shadow = rim ;
			shadow.Offset( dropShadowOffset ) ;
			using ( Brush brush = new SolidBrush( dropShadowColor ) )
				g.FillEllipse( brush , shadow ) ;
		}
		if ( drawRim )
			using ( Brush brush = new LinearGradientBrush( rim , rimColorHigh , rimColorLow , rimGradientMode ) )
				g.FillEllipse( brush , rim ) ;
		// An image replaces the gradient face. It is clipped to the face ellipse so that its
		// square corners don't paint over the rim.
		if ( drawFace && faceImage != null )
			using ( GraphicsPath path = new GraphicsPath( ) )
			{
				path.AddEllipse( face ) ;
				g.SetClip( path ) ;
				// Stretched into the face square whatever the image's own proportions.
				g.DrawImage( faceImage , face ) ;
				// Clears the clip; without this, ticks, numerals and hands would be limited to the
				// face ellipse.
				g.ResetClip( ) ;
			}
		else if ( drawFace )
			using ( Brush brush = new LinearGradientBrush( face , faceColorHigh , faceColorLow , faceGradientMode ) )
				g.FillEllipse( brush , face ) ;
		// Centre and radius of the face
		PointF c = new PointF( face.X + face.Width / 2f , face.Y + face.Height / 2f ) ;
		// The face is square, so this is its radius.
		float r = Math.Min( face.Width , face.Height ) / 2f ;
		// Sixty lines, 6° apart, all ending at the face edge. Every fifth line starts at 0.85r and
		// the rest at 0.92r; with r = 61 the hour marks are about 9 px long and the others about 5
		// px.
		if ( drawSecondLines )
			using ( Pen pen = new Pen( secondLineColor ) )
				for ( int i = 0 ; i < 60 ; i++ )
					g.DrawLine( pen , Polar( c , i * 6 , i % 5 == 0 ? r * 0.85f : r * 0.92f ) , Polar( c , i * 6 , r ) ) ;
		// Numeral i is centred at 0.72r and i·30°. So 12 lands at 360°, straight up, and 3 at 90°,
		// to the right; the text uses the control's Font.
		if ( drawNumerals )
			using ( Brush brush = new SolidBrush( numeralColor ) )
			using ( StringFormat format = new StringFormat( ) )
			{
				format.Alignment = StringAlignment.Center ;
				format.LineAlignment = StringAlignment.Center ;
				for ( int i = 1 ; i <= 12 ; i++ )
					g.DrawString( i.ToString( ) , Font , brush , Polar( c , i * 30 , r * 0.72f ) , format ) ;
			}
		// Hand angles in degrees from 12 o'clock; Normal moves a hand in whole steps
		float hour = ( time.Hour % 12 + time.Minute / 60f ) * 30 ;
		// At 45 min 30 s this gives 270° with Normal and (45 + 0.5)·6 = 273° with Smooth.
		float minute = ( time.Minute + ( minuteHandTickStyle == HandMotion.Smooth ? time.Second / 60f : 0 ) ) * 6 ;
		// Smooth adds milliseconds: 10.5 s gives 63°, where Normal gives 60°.
		float second = ( time.Second + ( secondHandTickStyle == HandMotion.Smooth ? time.Millisecond / 1000f : 0 ) ) * 6 ;
		// The hand shadows radiate from this shifted centre rather than from c.
		PointF s = new PointF( c.X + dropShadowOffset.X , c.Y + dropShadowOffset.Y ) ;
		// A shadow is drawn only when its hand is drawn too. The hour hand is 0.5r long and r/8
		// wide, the minute hand 0.75r and r/12, and the second hand 0.85r and r/25.
		if ( drawHourHand && drawHourHandShadow )
			DrawHand( g , hourHandDropShadowColor , s , hour , r * 0.5f , r / 8 , LineCap.Round ) ;
		if ( drawMinuteHand && drawMinuteHandShadow )
			DrawHand( g , minuteHandDropShadowColor , s , minute , r * 0.75f , r / 12 , LineCap.Round ) ;
		if ( drawSecondHand && drawSecondHandShadow )
			DrawHand( g , secondHandDropShadowColor , s , second , r * 0.85f , r / 25 , secondHandEndCap ) ;
		if ( drawHourHand )
			DrawHand( g , hourHandColor , c , hour , r * 0.5f , r / 8 , LineCap.Round ) ;
		if ( drawMinuteHand )
			DrawHand( g , minuteHandColor , c , minute , r * 0.75f , r / 12 , LineCap.Round ) ;
		if ( drawSecondHand )
			DrawHand( g , secondHandColor , c , second , r * 0.85f , r / 25 , secondHandEndCap ) ;
	}

	/// <summary>
	/// Draws one line outward from c with a pen as wide as width. The start cap is round so the hub
	/// end looks the same for every hand, and the pen is disposed after each call.
	/// </summary>
	private static void DrawHand( Graphics g , Color color , PointF c , float degrees , float length , float width , LineCap endCap )
	{
		using ( Pen pen = new Pen( color , width ) )
		{
			pen.StartCap = LineCap.Round ;
			pen.EndCap = endCap ;
			g.DrawLine( pen , c , Polar( c , degrees , length ) ) ;
		}
	}

	/// <summary>
	/// The point at the given length from c, at the given angle clockwise from 12 o'clock.
	/// </summary>
	private static PointF Polar( PointF c , float degrees , float length )
	{
		// y subtracts the cosine because screen y grows downward. That puts 0° at 12 o'clock and
		// turns clockwise: 90° at length 10 from (50,50) gives (60,50).
		double angle = degrees * Math.PI / 180 ;
		return new PointF( c.X + ( float ) ( Math.Sin( angle ) * length ) , c.Y - ( float ) ( Math.Cos( angle ) * length ) ) ;
	}
}
