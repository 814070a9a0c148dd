/*
 * Does nothing but signal completion as soon as it runs.
 */
using UnityDI;
using DraviBex.ServerClientUtils;
using DraviBex.TaskQueueLib;
using S;

namespace Fencing
{
    public class TaskTest : Task
    {
        public override void Run()
        {
            OnComplete(this);
        }
    }
}
