/*
 * Plain data holder for a notification's id, title, text and time.
 */
using System;

namespace Fencing
{
  public class PendingNotification
  {
    public int Id;
    public string Title;
    public string Text;
    public DateTime Time;
  }
}
