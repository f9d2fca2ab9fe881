// MainForm's statics are shared by every form: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
