/*
 * Notification that shows the rating screen as a popup and serializes to a container holding an
 * empty rating-screen command.
 */
using DraviBex.NotificationSystem;
using System;
using DraviBex.UI;
using UnityDI;

namespace Fencing
{
	public class RatingNotification : INotificationBase
	{
		[Dependency]
		private Gui _gui;

		public RatingNotification()
		{
			ContainerHolder.Container.BuildUp(this);
		}

		public void Execute(Action onExecuted)
		{
			// onExecuted is handed to the shown screen through AddAction rather than invoked here.
			_gui.Show<RatingScreen>(GuiScreenType.Popup).AddAction(onExecuted);
		}

		public object Serialize()
		{
			return new S.NotificationContainer()
			{
				CommandShowRatingScreenNotification = new S.CommandShowRatingScreenNotification()
			};
		}
	}
}
