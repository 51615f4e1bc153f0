/*
 * Defines small runtime support types. RealRange holds two double bounds and compares by value,
 * and SystemIndex pairs an int with a read-only inversion flag. PABCSystem.Power forwards to
 * Math.Pow, and IOStandardSystem exposes console reads as virtual methods that subclasses can
 * override. SliceType stores slice parameters, and NotPinnableWrapper holds a per-thread type set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Numerics;
using PABCSystem_implementation______;
namespace PABCSystem
{
	/// <summary>
	/// Low and High expose l and h read-only, but code in the same assembly can still assign the
	/// internal fields directly.
	/// </summary>
	public class RealRange
	{
		internal double l;
		internal double h;
	
		public void Init()
		{
		}
		
		public double Low{get{return l;}}
		public double High{get{return h;}}
		public RealRange(double l,double h)
		{
			Init();
			this.l = l;
			this.h = h;
		}
		protected internal RealRange()
		{
			Init();
		}
		public override string ToString()
		{
			// Doubles format with the current culture, so RealRange(1.5,3) prints "1.5..3" or
			// "1,5..3" depending on it.
			return string.Format("{0}..{1}",l,h);
		}
		public override bool Equals(object o)
		{
			RealRange second = o as  RealRange;
			if (second == null)
				return false;
			// Bounds are compared with exact ==, so a range with a NaN bound is never equal to
			// anything, itself included.
			return l == second.l && h == second.h;
		}
		public override int GetHashCode()
		{
			// XOR makes 1..3 and 3..1 hash alike, though Equals tells them apart.
			return l.GetHashCode()^h.GetHashCode();
		}
	}
}
namespace PABCSystem
{
	public class SystemIndex
	{
		internal int val;
		internal bool inverted;
	
		public void Init()
		{
		}
		
		public int IndexValue
		{
			get
			{
				return val;
			}
			set
			{
				val = value;
			}
		}
		public bool IsInverted{get{return inverted;}}
		public SystemIndex(int val,bool inverted)
		{
			Init();
			this.val = val;
			this.inverted = inverted;
		}
		protected internal SystemIndex()
		{
			Init();
		}
	}
}
namespace PABCSystem
{
	public static class PABCSystem
	{
		/// <summary>
		/// x raised to the power y.
		/// </summary>
		public static double Power(double x,double y)
		{
			return Math.Pow(x,y);
		}
	}
}
namespace PABCSystem
{
	/// <summary>
	/// Standard console input: reads Console.In.
	/// </summary>
	public class IOStandardSystem
	{
		public virtual int peek()
		{
			return Console.In.Peek();
		}
		public virtual char read_symbol()
		{
			return (char)Console.In.Read();
		}
		public virtual string ReadLine()
		{
			return Console.In.ReadLine();
		}
	}
}
namespace PABCSystem_implementation______
{
	public class SliceType
	{
		internal int situation;
		internal int from;
		internal int to;
		internal int step;
		internal int count;
		internal bool fromInverted;
		internal bool toInverted;
	
		public void Init()
		{
		}
		
		internal SliceType(int sit,int f,int t,int st = 1)
		{
			Init();
			situation = sit;
			from = f;
			to = t;
			fromInverted = false;
			toInverted = false;
			step = st;
			// step defaults to 1 and count starts at -1.
			count = -1;
		}
		protected internal SliceType()
		{
			Init();
		}
	}
}
namespace PABCSystem_implementation______
{
	public class NotPinnableWrapper
	{
		/// <summary>
		/// ThreadStatic gives each thread its own field. With no initializer, the field is null on
		/// every thread until assigned.
		/// </summary>
		[ThreadStatic]
		internal static HashSet<Type> notPinnableTypes;
	
		public void Init()
		{
		}
		
		public NotPinnableWrapper()
		{
			Init();
		}
	}
}
