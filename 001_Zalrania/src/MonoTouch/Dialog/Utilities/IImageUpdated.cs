/*
 * Callback contract: UpdatedImage receives the Uri of a changed image.
 */
using System;

namespace MonoTouch.Dialog.Utilities
{
	public interface IImageUpdated
	{
		void UpdatedImage(Uri uri);
	}
}
