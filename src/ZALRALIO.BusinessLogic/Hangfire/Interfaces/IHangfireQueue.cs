/*
 * Contract for buffering Hangfire method calls, committing them as one-off or recurring jobs on a
 * named queue, stopping queued work and removing recurring jobs.
 */
using System;
using System.Linq.Expressions;

namespace ZALRALIO.BusinessLogic.Hangfire.Interfaces
{
    public interface IHangfireQueue
    {
        void EnqueueBackgroundTask(Expression<Action> methodCall);

        void EnqueueRecurringTask(Expression<Action> methodCall);

        void Stop(string queueName);
        void CommitWork(string queueName);
        void CommitRecurringWork(string queueName, Func<string> cronExpression);

        void PurgeRecurringJobs();
        void PurgeRecurringJobsByQueueName(string queue);
    }
}
