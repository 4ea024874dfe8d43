/*
 * Checks that Kernel.AddService registers an implementation whose single instance GetService hands
 * to every caller, eight parallel callers included. Registering the same pair again after use
 * keeps that instance, and asking for an unregistered interface throws. A MellatecException built
 * from numbers exposes them as a dotted ErrorCode, while one built from a message has none.
 */
using System;
using System.Linq;
using Mellatec;
using Xunit;

namespace Erp.Tests
{
    public class Part046FrameworkTests
    {
        public interface ICounter { }
        public class Counter : ICounter { }
        public interface INotRegistered { }

        [Fact]
        public void KernelHandsOutOneInstanceOfTheRegisteredImplementation()
        {
            Kernel.AddService<ICounter, Counter>();

            // Eight parallel first calls race to resolve the service, so this shows that the
            // single instance holds under concurrent resolution too.
            var seen = Enumerable.Range(0, 8).AsParallel().Select(_ => Kernel.GetService<ICounter>()).ToList();
            // This second registration comes after instances were handed out, and the later
            // Assert.Same shows it doesn't swap the instance.
            Kernel.AddService<ICounter, Counter>();

            Assert.IsType<Counter>(seen[0]);
            Assert.All(seen, s => Assert.Same(seen[0], s));
            Assert.Same(seen[0], Kernel.GetService<ICounter>());
            Assert.Throws<InvalidOperationException>(() => Kernel.GetService<INotRegistered>());
        }

        [Fact]
        public void CodedMellatecExceptionCarriesItsCodeForRethrow()
        {
            var coded = new MellatecException(300, 245, 3, "EN");
            var parts = coded.ErrorCode.Split('.').Select(int.Parse).ToArray();

            Assert.Equal(new[] { 300, 245, 3 }, parts);
            Assert.True(string.IsNullOrEmpty(new MellatecException("plain text").ErrorCode));
        }
    }
}
