/*
 * Keeps each Hangfire job on one queue. The first time a job is enqueued, its queue is stored as
 * the QueueName job parameter, and later enqueues are sent back to that stored queue.
 */
using System;
using Hangfire.Common;
using Hangfire.States;

namespace ZALRALIO.Filters
{
    public class HangfireUseCorrectQueueFilter : JobFilterAttribute, IElectStateFilter
    {
        public void OnStateElection(ElectStateContext context)
        {
            if (context.CandidateState is EnqueuedState enqueuedState)
            {
                var queue = context.GetJobParameter<string>("QueueName");
                // Empty or whitespace means no queue has been stored yet, so this enqueue's queue
                // becomes the stored one.
                if (String.IsNullOrWhiteSpace(queue))
                {
                    context.SetJobParameter("QueueName", enqueuedState.Queue);
                }
                else
                {
                    // Example: a job first enqueued on "reports" and later re-enqueued on
                    // "default" is moved back to "reports".
                    enqueuedState.Queue = queue;
                }
            }
        }
    }
}
