// Stands in for android.view (View, ViewGroup, LayoutParams, MeasureSpec) and android.util's
// IAttributeSet. A view is a plain object with readable state (id, text, visibility, tag, children,
// colour, image) and events; a driver raises a click with PerformClick. There is no layout pass:
// a size is the one the layout gives in dp or px, else 0.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Util
{
	public interface IAttributeSet : IJavaObject
	{
		string GetAttributeValue (string namespaceURI, string name);
	}
}

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public enum WindowFeatures
	{
		NoTitle = 1,
	}

	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 0x40000000,
		AtMost = unchecked ((int) 0x80000000),
	}

	public static class MeasureSpec
	{
		public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & 0x3fffffff) | (int) mode;
		public static int GetSize (int measureSpec) => measureSpec & 0x3fffffff;
	}

	public class View : Java.Lang.Object
	{
		public const int NoId = -1;
		internal const string AndroidNs = "http://schemas.android.com/apk/res/android";
		EventHandler click;

		public View (Context context)
		{
			Context = context;
		}

		// Reads the attributes every view has: android:id, android:visibility and a size given in
		// dp or px, which stands for the laid-out size.
		public View (Context context, IAttributeSet attrs) : this (context)
		{
			LayoutParameters = new ViewGroup.LayoutParams (Size (attrs?.GetAttributeValue (AndroidNs, "layout_width")), Size (attrs?.GetAttributeValue (AndroidNs, "layout_height")));
			var id = attrs?.GetAttributeValue (AndroidNs, "id");
			if (id != null)
				Id = AppResources.IdOf (id);
			var visibility = attrs?.GetAttributeValue (AndroidNs, "visibility");
			if (visibility != null)
				Visibility = (ViewStates) System.Enum.Parse (typeof (ViewStates), visibility, true);
		}

		public View (Context context, IAttributeSet attrs, int defStyle) : this (context, attrs)
		{
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context Context { get; internal set; }
		public Resources Resources => Context.Resources;
		public int Id { get; set; } = NoId;
		public Java.Lang.Object Tag { get; set; }
		public ViewStates Visibility { get; set; }
		public bool Clickable { get; set; }
		public bool SaveEnabled { get; set; } = true;
		public Color? BackgroundColor { get; private set; }
		public Drawable Background { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public ViewGroup Parent { get; internal set; }
		public int Width => Math.Max (LayoutParameters?.Width ?? 0, 0);
		public int Height => Math.Max (LayoutParameters?.Height ?? 0, 0);
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }

		// Setting a click handler makes the view clickable, as setOnClickListener does.
		public event EventHandler Click {
			add { click += value; Clickable = true; }
			remove { click -= value; }
		}

		// A tap: raises Click when the view is clickable and has a handler.
		public bool PerformClick ()
		{
			// Android's performClick calls a set listener without checking whether the view is
			// clickable. In this stub, a view whose Clickable was set back to false returns false
			// and raises nothing.
			var handler = click;
			if (!Clickable || handler == null)
				return false;
			handler (this, EventArgs.Empty);
			return true;
		}

		public void SetBackgroundColor (Color color)
		{
			BackgroundColor = color;
		}

		/// <summary>
		/// Does nothing in this stub, while Android schedules a redraw of the view.
		/// </summary>
		public void Invalidate ()
		{
		}

		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension (MeasureSpec.GetSize (widthMeasureSpec), MeasureSpec.GetSize (heightMeasureSpec));
		}

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			MeasuredWidth = measuredWidth;
			MeasuredHeight = measuredHeight;
		}

		static int Size (string value) => value != null && (value.EndsWith ("dp") || value.EndsWith ("px")) ? int.Parse (value.Substring (0, value.Length - 2)) : 0;

		public virtual View FindViewById (int id) => id != NoId && Id == id ? this : null;

		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context)
		{
		}

		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		/// <summary>
		/// defStyle is dropped here, whereas Android applies that default style to the view.
		/// </summary>
		public ViewGroup (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs)
		{
		}

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public IReadOnlyList<View> Children => children;
		public int ChildCount => children.Count;
		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual void AddView (View child)
		{
			// This stub does not check for an existing parent. Android throws when the child
			// already has one, while here the child stays in its old group's list and Parent moves
			// to this group.
			children.Add (child);
			child.Parent = this;
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view))
				view.Parent = null;
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children)
				child.Parent = null;
			children.Clear ();
		}

		public override View FindViewById (int id)
		{
			var found = base.FindViewById (id);
			for (int i = 0; found == null && i < children.Count; i++)
				found = children [i].FindViewById (id);
			return found;
		}

		internal T Descendant<T> () where T : View
		{
			foreach (var child in children)
				if ((child as T ?? (child as ViewGroup)?.Descendant<T> ()) is T found)
					return found;
			return null;
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}
	}
}
