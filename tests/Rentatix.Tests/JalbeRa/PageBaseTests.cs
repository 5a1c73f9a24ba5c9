/*
 * Tests two parts of CustomContentPage. UseLockAsync runs one action at a time and drops calls
 * made while an action is running. The appearing cycle calls OnCustomAppearing with a fresh
 * cancellation token and a first-time flag, and disappearing cancels that token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using JalbeRa.Controls;
using Xunit;

namespace Rentatix.Tests.JalbeRa
{
    public class PageBaseTests
    {
        [Fact]
        public async Task UseLockAsync_DropsCallsWhileLocked_AndReleasesAfterAFailure()
        {
            var page = new CustomContentPage();
            var gate = new TaskCompletionSource<bool>();
            var runs = 0;

            // Not awaited: the action waits on gate, so the lock stays held while the second call
            // is made.
            var first = page.UseLockAsync(async () => { runs++; await gate.Task; });
            Assert.True(page.IsLockInUse);

            // The lock is held, so this call returns without running its action, and runs stays at
            // 1.
            await page.UseLockAsync(() => { runs++; return Task.CompletedTask; });
            Assert.Equal(1, runs);

            gate.SetResult(true);
            await first;
            Assert.False(page.IsLockInUse);

            // The exception reaches the caller, yet the lock is released afterwards.
            await Assert.ThrowsAsync<InvalidOperationException>(() => page.UseLockAsync(() => throw new InvalidOperationException()));
            Assert.False(page.IsLockInUse);
        }

        [Fact]
        public void Appearing_RunsOnCustomAppearing_WithATokenThatDisappearingCancels()
        {
            TestPlatform.Ensure();
            var page = new ProbePage();

            page.SendAppearing();
            page.SendDisappearing();
            page.SendAppearing();

            Assert.Equal(2, page.Appearings);
            Assert.True(page.Tokens[0].IsCancellationRequested);
            Assert.False(page.Tokens[1].IsCancellationRequested);
            // Only the first appearing of this instance is flagged as the first time. Appearing
            // again after a disappearing is not.
            Assert.Equal(new[] { true, false }, page.FirstTimes);
        }

        private class ProbePage : CustomContentPage
        {
            public int Appearings;
            public CancellationToken[] Tokens = new CancellationToken[2];
            public bool[] FirstTimes = new bool[2];

            protected override Task OnCustomAppearing()
            {
                // _cancellationToken and _firstTimeForInstance are read from the base class at the
                // moment it calls this override.
                Tokens[Appearings] = _cancellationToken;
                FirstTimes[Appearings] = _firstTimeForInstance;
                Appearings++;
                return Task.CompletedTask;
            }
        }
    }
}
