/*
 * Holds Hangfire method-call expressions in two in-memory lists and submits them in bulk. One-off
 * jobs go through the injected job client into a named queue. Recurring jobs go through the static
 * RecurringJob API, each under a fresh GUID id. Each enqueue method and its matching commit method
 * share one lock per list. Stop and the purge methods work directly against JobStorage.Current to
 * delete jobs or recurring schedules.
 */
using Hangfire;
using Hangfire.States;
using Hangfire.Storage;
using Hangfire.Storage.Monitoring;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using ZALRALIO.BusinessLogic.Hangfire.Interfaces;

namespace ZALRALIO.BusinessLogic.Hangfire
{
    public class HangfireQueue : IHangfireQueue
    {
        /// <summary>
        /// Held by EnqueueBackgroundTask and CommitWork, so the list is not changed while a commit
        /// iterates it.
        /// </summary>
        private readonly object lockQueuedBackgroundItems = new object();
        /// <summary>
        /// Guards queuedRecurringItems in the same way for EnqueueRecurringTask and
        /// CommitRecurringWork.
        /// </summary>
        private readonly object lockQueuedRecurringItems = new object();
        /// <summary>
        /// Pending one-off job expressions, kept until CommitWork submits and clears them.
        /// </summary>
        private readonly IList<Expression<Action>> queuedBackgroundItems;
        private readonly IList<Expression<Action>> queuedRecurringItems;
        private readonly IBackgroundJobClient jobClient;

        public HangfireQueue(IBackgroundJobClient jobClient)
        {
            this.jobClient = jobClient;
            queuedBackgroundItems = new List<Expression<Action>>();
            queuedRecurringItems = new List<Expression<Action>>();
        }

        /// <summary>
        /// Only adds to the pending list; nothing reaches Hangfire until CommitWork is called. The
        /// add takes the commit's lock, so a commit cannot clear an item it has not submitted.
        /// </summary>
        public virtual void EnqueueBackgroundTask(Expression<Action> methodCall)
        {
            lock (lockQueuedBackgroundItems)
            {
                queuedBackgroundItems.Add(methodCall);
            }
        }

        /// <summary>
        /// Only buffers the call; nothing is scheduled until CommitRecurringWork runs.
        /// </summary>
        public virtual void EnqueueRecurringTask(Expression<Action> methodCall)
        {
            lock (lockQueuedRecurringItems)
            {
                queuedRecurringItems.Add(methodCall);
            }
        }

        /// <summary>
        /// If Create throws partway through, Clear is not reached, so items already submitted stay
        /// pending and a later commit submits them again.
        /// </summary>
        public void CommitWork(string queueName)
        {
            lock (lockQueuedBackgroundItems)
            {
                for (int i = 0; i < queuedBackgroundItems.Count; i++)
                {
                    // EnqueuedState with the queue name places each job directly on that queue.
                    jobClient.Create(queuedBackgroundItems[i], new EnqueuedState(queueName));
                }
                queuedBackgroundItems.Clear();
            }
        }

        public void CommitRecurringWork(string queueName, Func<string> cronExpression)
        {
            lock (lockQueuedRecurringItems)
            {
                for (int i = 0; i < queuedRecurringItems.Count; i++)
                {
                    // A new GUID per item means each commit adds new recurring jobs rather than
                    // updating existing ones. Committing the same expression twice gives two
                    // separate schedules.
                    string jobGiud = Guid.NewGuid().ToString();
                    // The cron Func is passed straight through, and null is given for the time
                    // zone argument.
                    RecurringJob.AddOrUpdate(jobGiud, queuedRecurringItems[i], cronExpression, null, queueName);
                }
                queuedRecurringItems.Clear();
            }
        }

        public void Stop(string queueName)
        {
            IMonitoringApi monitor = JobStorage.Current.GetMonitoringApi();

            // Reading from offset 0 with int.MaxValue as the count fetches all processing jobs in
            // one page.
            List<KeyValuePair<string, ProcessingJobDto>> processingJobs = monitor.ProcessingJobs(0, int.MaxValue);
            foreach (KeyValuePair<string, ProcessingJobDto> job in processingJobs)
            {
                jobClient.Delete(job.Key);
            }


            // Runs after the processing jobs are deleted and removes whatever is still waiting in
            // any queue.
            CleanQueue(monitor);
        }

        public void PurgeRecurringJobs()
        {
            using (IStorageConnection connection = JobStorage.Current.GetConnection())
            {
                IEnumerable<RecurringJobDto> jobs = connection.GetRecurringJobs();
                foreach (RecurringJobDto job in jobs)
                {
                    // RemoveIfExists tolerates an id that has already been removed.
                    RecurringJob.RemoveIfExists(job.Id);
                }
            }
        }

        public void PurgeRecurringJobsByQueueName(string queueName)
        {
            using (IStorageConnection connection = JobStorage.Current.GetConnection())
            {
                // Keeps only jobs whose Queue exactly equals queueName, so a null queueName
                // matches jobs with no queue set.
                List<RecurringJobDto> jobs = connection.GetRecurringJobs().FindAll(j => j.Queue == queueName);

                foreach (RecurringJobDto job in jobs)
                {
                    RecurringJob.RemoveIfExists(job.Id);
                }
            }
        }

        /// <summary>
        /// Collects the ids of enqueued jobs in every queue before deleting any, so the deletions
        /// do not shift the pages still being read.
        /// </summary>
        private void CleanQueue(IMonitoringApi monitor)
        {
            List<string> toDelete = new List<string>();

            IEnumerable<QueueWithTopEnqueuedJobsDto> queues = monitor.Queues();

            foreach (QueueWithTopEnqueuedJobsDto queue in queues)
            {
                // Pages of 1000 jobs. For example, a Length of 2500 gives 2.5, rounded up to 3
                // pages at offsets 0, 1000 and 2000. A Length of 0 gives no pages.
                long batches = (long)Math.Ceiling(queue.Length / 1000D);

                for (int i = 0; i < batches; i++)
                {
                    monitor.EnqueuedJobs(queue.Name, 1000 * i, 1000)
                        .ForEach(x => toDelete.Add(x.Key));
                }
            }

            foreach (string deleteItem in toDelete)
            {
                // Uses the static BackgroundJob API here rather than the injected jobClient.
                BackgroundJob.Delete(deleteItem);
            }
        }
    }
}
