/*
 * Wraps a signed 64-bit integer in a value type that reads and writes it as base-36 text, using
 * digits 0-9 then A-Z. The string constructor and the Value setter parse through ParseBase36.
 * Value's getter, ToString and the string cast format through FormatBase36, which recurses in
 * FormatDigits. Both directions rely on DigitValue and DigitChar for single digits. Comparison,
 * equality and arithmetic act on the stored long, and each operator builds its result through the
 * long constructor, so results pass the same range check as NumericValue.
 */
using System;

public struct Base36Number
{
	#region static base members
	public static readonly Base36Number Zero = new Base36Number(0);
	public static readonly Base36Number One = new Base36Number(1);
	#endregion

	#region member variables
	private long number;
	#endregion

	#region constructors
	/// <summary>
	/// The value is routed through NumericValue so this constructor, and every operator that calls
	/// it, shares that property's range check.
	/// </summary>
	public Base36Number(long numericValue)
	{
		number = 0;
		NumericValue = numericValue;
	}
	public Base36Number(string text)
	{
		number = 0;
		Value = text;
	}
	#endregion
	#region public members
	public long NumericValue
	{
		get
		{
			return number;
		}
		set
		{
			// Only long.MinValue is rejected, since no long can exceed long.MaxValue.
			if (value <= long.MinValue || value > long.MaxValue)
				throw new WrongValueException(value);

			number = value;
		}
	}

	public string Value
	{
		get
		{
			return FormatBase36(this.number);
		}
		set
		{
			// Any parse failure is rethrown as WrongNumberException carrying the caller's original
			// text, not the uppercased, sign-stripped text ParseBase36 would report.
			try
			{
				this.number = ParseBase36(value);
			}
			catch
			{
				throw new WrongNumberException(value);
			}
		}
	}
	#endregion

	#region static public api

	/// <summary>
	/// Parsing is case-insensitive, and an optional leading '-' negates the result. Digits are
	/// summed from the right as digit times 36 to the power of its position, so "1z" becomes 35 +
	/// 1*36 = 71. An empty string, a bare "-" or a non-alphanumeric character all end in
	/// WrongNumberException.
	/// </summary>
	public static long ParseBase36(string text)
	{
		if (text == "")
			throw new WrongNumberException(text);

		// uppercase
		text = text.ToUpper();

		bool negative = false;
		if (text[0] == '-')
		{
			text = text.Substring(1);
			negative = true;
		}
		try
		{
			long result;
			result = DigitValue(text[text.Length - 1]); // first digit

			for (int position = 1; position < text.Length; position++)
				result += (long)Math.Pow(36.0, position) * DigitValue(text[text.Length - (position + 1)]);

			if (negative)
				return result * -1L;
			return result;
		}
		catch
		{
			throw new WrongNumberException(text);
		}
	}

	/// <summary>
	/// A negative value is written as a minus sign followed by the digits of its absolute value.
	/// Any exception from the digit conversion becomes WrongValueException.
	/// </summary>
	public static string FormatBase36(long numericValue)
	{
		try
		{
			if (numericValue < 0)
			{
				return "-" + FormatDigits(Math.Abs(numericValue));
			}
			else
				return FormatDigits(numericValue);
		}
		catch
		{
			throw new WrongValueException(numericValue);
		}
	}
	/// <summary>
	/// Higher digits are emitted first by recursion: 71 gives FormatDigits(1) + 'Z', which is "1Z",
	/// and 0 gives "0".
	/// </summary>
	private static string FormatDigits(long numericValue)
	{
		if (numericValue < 36L)
			return ((char)DigitChar((byte)numericValue)).ToString();
		return FormatDigits(numericValue / 36L) + DigitChar((byte)(numericValue % 36L)).ToString();
	}
	/// <summary>
	/// Letters map by character code, so 'A' (65) gives 10 and 'Z' gives 35. ParseBase36 uppercases
	/// first, so lowercase letters never reach here from it.
	/// </summary>
	private static byte DigitValue(char digit)
	{
		if (!Char.IsLetterOrDigit(digit))
			throw new WrongDigitException(digit);
		if (Char.IsDigit(digit))
			return Byte.Parse(digit.ToString());
		return (byte)(digit - 55);
	}
	/// <summary>
	/// This is the inverse of DigitValue: 0-9 become their decimal character and 10-35 become
	/// 'A'-'Z'.
	/// </summary>
	private static char DigitChar(byte digit)
	{
		if (digit > 35)
			throw new ByteDigitException(digit);
		if (digit <= 9)
			return digit.ToString()[0];
		return (char)(digit + 55);
	}

	#endregion

	#region operator overloads
	#region comparison
	public static bool operator >(Base36Number left, Base36Number right)
	{
		return left.number > right.number;
	}
	public static bool operator <(Base36Number left, Base36Number right)
	{
		return left.number < right.number;
	}
	public static bool operator >=(Base36Number left, Base36Number right)
	{
		return left.number >= right.number;
	}
	public static bool operator <=(Base36Number left, Base36Number right)
	{
		return left.number <= right.number;
	}
	/// <summary>
	/// Equality compares only the stored long, which is consistent with Equals and GetHashCode.
	/// </summary>
	public static bool operator ==(Base36Number left, Base36Number right)
	{
		return left.number == right.number;
	}
	public static bool operator !=(Base36Number left, Base36Number right)
	{
		return !(left == right);
	}
	#endregion
	#region simple math
	public static Base36Number operator +(Base36Number left, Base36Number right)
	{
		return new Base36Number(left.number + right.number);
	}
	public static Base36Number operator -(Base36Number left, Base36Number right)
	{
		return new Base36Number(left.number - right.number);
	}
	public static Base36Number operator ++(Base36Number operand)
	{
		return new Base36Number(operand.number + 1L);
	}
	public static Base36Number operator --(Base36Number operand)
	{
		return new Base36Number(operand.number - 1L);
	}

	#endregion
	#region complex math
	public static Base36Number operator *(Base36Number left, Base36Number right)
	{
		return new Base36Number(left.number * right.number);
	}
	public static Base36Number operator /(Base36Number left, Base36Number right)
	{
		// Integer division truncates toward zero, and a zero divisor throws DivideByZeroException
		// from the long division; the same holds for % below.
		return new Base36Number(left.number / right.number);
	}
	public static Base36Number operator %(Base36Number left, Base36Number right)
	{
		return new Base36Number(left.number % right.number);
	}
	#endregion

	#region cast
	/// <summary>
	/// Widening to long is implicit and lossless. Narrowing to int or short uses a checked
	/// conversion and reports out-of-range values as OverflowException.
	/// </summary>
	public static implicit operator long(Base36Number operand)
	{
		return operand.number;
	}
	public static explicit operator int(Base36Number operand)
	{
		try
		{
			return checked((int)operand.number);
		}
		catch
		{
			throw new OverflowException("Overflow: Value too large to return as an integer");
		}
	}
	public static explicit operator short(Base36Number operand)
	{
		try
		{
			return checked((short)operand.number);
		}
		catch
		{
			throw new OverflowException("Overflow: Value too large to return as a short");
		}
	}
	public static implicit operator Base36Number(long numericValue)
	{
		return new Base36Number(numericValue);
	}
	public static implicit operator string(Base36Number operand)
	{
		return operand.Value;
	}
	/// <summary>
	/// Because this cast is implicit, assigning text that is not valid base-36 throws
	/// WrongNumberException at the assignment itself.
	/// </summary>
	public static implicit operator Base36Number(string text)
	{
		return new Base36Number(text);
	}

	#endregion
	#endregion

	public override string ToString()
	{
		return FormatBase36(number);
	}
	public override int GetHashCode()
	{
		return this.number.GetHashCode();
	}
	/// <summary>
	/// Only a boxed Base36Number with the same stored value is equal; a plain long is not.
	/// </summary>
	public override bool Equals(object obj)
	{
		if (!(obj is Base36Number))
			return false;
		return (this == (Base36Number)obj);
	}
	/// <summary>
	/// Zeros pad to the given total length, counting the sign, so -5 with length 4 gives "-005".
	/// Text that is already that long or longer is returned unchanged.
	/// </summary>
	public string ToPaddedString(int length)
	{
		string s = FormatBase36(this.number);
		if (s.Length >= length)
			return s;
		string padding = new String('0', length - s.Length);
		// The zeros go after the minus sign of a negative number.
		if (this.number < 0)
			return String.Format("-{0}{1}", padding, s.Substring(1));
		return String.Format("{0}{1}", padding, s);
	}
}

/// <summary>
/// Message and ToString both report only the offending character.
/// </summary>
public class WrongDigitException : Exception
{
	char digit;
	public WrongDigitException(char digit)
	{
		this.digit = digit;
	}
	public override string Message { get { return "Wrong digit: " + this.digit; } }
	public override string ToString()
	{
		return this.Message;
	}
}

public class ByteDigitException : WrongDigitException
{
	/// <summary>
	/// The byte is cast to a char, so the message shows the character with that code rather than
	/// the number.
	/// </summary>
	public ByteDigitException(byte digit) : base((char)digit) { }
}

public class WrongNumberException : Exception
{
	string number;
	public WrongNumberException(long number) :
		this(number.ToString()) { }
	public WrongNumberException(string number)
	{
		this.number = number;
	}
	public override string Message { get { return "Wrong number: " + this.number; } }
	public override string ToString()
	{
		return this.Message;
	}
}

public class WrongValueException : Exception
{
	string value;
	public WrongValueException(long value) :
		this(value.ToString()) { }
	public WrongValueException(string value)
	{
		this.value = value;
	}
	public override string Message { get { return "Wrong value: " + this.value; } }
	public override string ToString()
	{
		return this.Message;
	}
}
