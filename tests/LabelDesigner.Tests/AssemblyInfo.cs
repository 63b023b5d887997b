/*
 * Windows Forms and Mono's printer list are not thread-safe: the tests run one at a time.
 */
[assembly: CollectionBehavior(DisableTestParallelization = true)]
