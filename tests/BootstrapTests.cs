/*
 * Checks two Bootstrap pieces: that the scheduler factory passes its worker count into the created
 * scheduler, and what the console logger writes.
 */
namespace SchedulerHost.Tests
{
    [TestClass]
    public class BootstrapTests
    {
        [TestMethod]
        public void FactoryPassesWorkerCount()
        {
            Assert.AreEqual(3, new Bootstrap.SchedulerFactory().Invoke(false, null, 0, 3, null).numWorkers);
        }

        [TestMethod]
        public void LoggerWritesMessageAndLineEnd()
        {
            var output = new StringWriter();
            // Sending console output into the writer lets the assertion compare exactly the text
            // the logger wrote.
            Console.SetOut(output);
            new Bootstrap.ConsoleLogger().Invoke("hello");
            Assert.AreEqual("hello" + Environment.NewLine, output.ToString());
        }
    }
}
