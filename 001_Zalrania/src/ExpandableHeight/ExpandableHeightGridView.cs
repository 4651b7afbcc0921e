/*
 * Grid view that can be told to measure itself at the full height of all its rows instead of
 * scrolling inside a limited height. SetExpanded only stores the flag, which takes effect on the
 * next measure pass. When not expanded, it measures with the height it is given.
 */
using Android.Content;
using Android.Widget;
using Android.Util;
using Android.Views;

namespace Zalrania.ExpandableHeight
{
	public class ExpandableHeightGridView:GridView
	{
		bool expanded = false;
		
		public ExpandableHeightGridView(Context context) : base(context)
		{
		}
		
		public ExpandableHeightGridView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
		
		public ExpandableHeightGridView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}
		
		public bool IsExpanded()
		{
			return expanded;
		}
		
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
			if (IsExpanded())
			{
				// Calculate entire height by providing a very large height hint.
				// View.MEASURED_SIZE_MASK represents the largest height possible.
				int expandSpec = MeasureSpec.MakeMeasureSpec(0x1fffffff, MeasureSpecMode.AtMost);
				base.OnMeasure(widthMeasureSpec, expandSpec);

				var layoutParams = LayoutParameters;
				// Writing the measured height into the layout params makes the parent give the
				// grid that full height. LayoutParameters must already be set, which is the case
				// once the view sits in a parent layout.
				layoutParams.Height = MeasuredHeight;
			}
			else
			{
				base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
			}
		}
		
		public void SetExpanded(bool expanded)
		{
			this.expanded = expanded;
		}
	}
	
}
