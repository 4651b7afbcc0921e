using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;

namespace ViewPagerIndicator
{
	/// <summary>
	/// One circle per page of the bound ViewPager, the current page's circle filled; page changes
	/// are passed on to the listener set with SetOnPageChangeListener.
	/// </summary>
	public class CirclePageIndicator : View, PageIndicator
	{
		ViewPager viewPager;
		ViewPager.IOnPageChangeListener listener;
		int currentPage;

		public CirclePageIndicator (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public void SetViewPager (ViewPager view)
		{
			viewPager = view;
			viewPager.SetOnPageChangeListener (this);
		}

		public void SetViewPager (ViewPager view, int initialPosition)
		{
			SetViewPager (view);
			SetCurrentItem (initialPosition);
		}

		public void SetCurrentItem (int item)
		{
			viewPager.CurrentItem = item;
			currentPage = item;
		}

		public void SetOnPageChangeListener (ViewPager.IOnPageChangeListener listener)
		{
			this.listener = listener;
		}

		public void NotifyDataSetChanged ()
		{
		}

		public void OnPageScrollStateChanged (int state)
		{
			if (listener != null)
				listener.OnPageScrollStateChanged (state);
		}

		public void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{
			if (listener != null)
				listener.OnPageScrolled (position, positionOffset, positionOffsetPixels);
		}

		public void OnPageSelected (int position)
		{
			currentPage = position;
			if (listener != null)
				listener.OnPageSelected (position);
		}

		/// <summary>
		/// The circles as they are drawn: filled for the current page.
		/// </summary>
		public override string ToString ()
		{
			string circles = "";
			for (int i = 0; i < viewPager.Adapter.Count; i++)
				circles += (i == currentPage ? "●" : "○");
			return circles;
		}
	}
}
