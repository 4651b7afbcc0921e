// Stands in for android.app's Dialog, AlertDialog (with its Builder) and ProgressDialog. A shown
// dialog is in Phone.Dialogs until it is dismissed; it keeps its title, message, buttons and view,
// and a driver presses a button with Press, which runs the button's handler and dismisses the
// dialog, as a tap on it does.
using System;
using Android.Content;
using Android.Views;

namespace Android.App
{
	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		public Dialog (Context context)
		{
			Context = context;
		}

		public Context Context { get; }
		public bool Cancelable { get; private set; } = true;
		public bool IsShowing { get; private set; }

		public void SetCancelable (bool flag) => Cancelable = flag;

		public void Show () => Phone.RunOnUiThread (() => {
			if (!IsShowing)
				Phone.Dialogs.Add (this);
			IsShowing = true;
		});

		public void Hide () => Phone.RunOnUiThread (() => {
			IsShowing = false;
			Phone.Dialogs.Remove (this);
		});

		public void Dismiss () => Hide ();

		public void Cancel () => Dismiss ();
	}

	public class AlertDialog : Dialog
	{
		EventHandler<DialogClickEventArgs> positiveHandler, negativeHandler;
		IDialogInterfaceOnClickListener positiveListener, negativeListener;

		protected AlertDialog (Context context) : base (context)
		{
		}

		public string Title { get; private set; }
		public string Message { get; private set; }
		public string PositiveButton { get; private set; }
		public string NegativeButton { get; private set; }
		public View View { get; private set; }

		public void SetView (View view) => View = view;

		public void SetInverseBackgroundForced (bool forceInverseBackground)
		{
		}

		// A tap on a button: its handler runs, then the dialog is dismissed. False when the
		// dialog has no such button.
		public bool Press (DialogButtonType which)
		{
			var text = which == DialogButtonType.Positive ? PositiveButton : NegativeButton;
			if (text == null)
				return false;
			(which == DialogButtonType.Positive ? positiveHandler : negativeHandler)?.Invoke (this, new DialogClickEventArgs ((int) which));
			(which == DialogButtonType.Positive ? positiveListener : negativeListener)?.OnClick (this, (int) which);
			Dismiss ();
			return true;
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog;

			public Builder (Context context)
			{
				dialog = new AlertDialog (context);
			}

			public Builder SetTitle (string title)
			{
				dialog.Title = title;
				return this;
			}

			public Builder SetMessage (string message)
			{
				dialog.Message = message;
				return this;
			}

			public Builder SetCancelable (bool cancelable)
			{
				dialog.SetCancelable (cancelable);
				return this;
			}

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.PositiveButton = text;
				dialog.positiveHandler = handler;
				return this;
			}

			public Builder SetPositiveButton (string text, IDialogInterfaceOnClickListener listener)
			{
				dialog.PositiveButton = text;
				dialog.positiveListener = listener;
				return this;
			}

			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.NegativeButton = text;
				dialog.negativeHandler = handler;
				return this;
			}

			public Builder SetNegativeButton (string text, IDialogInterfaceOnClickListener listener)
			{
				dialog.NegativeButton = text;
				dialog.negativeListener = listener;
				return this;
			}

			public AlertDialog Create () => dialog;

			public AlertDialog Show ()
			{
				dialog.Show ();
				return dialog;
			}
		}
	}

	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog (Context context) : base (context)
		{
		}
	}
}
