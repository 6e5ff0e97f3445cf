namespace Resources2
{
    internal static class a2y4MOeEJgiOM9XICu
    {
        internal static class OWox3UhCaN4TlQGFhw
        {
            internal static string Ji2P0hIiHhg(int id)
            {
                return string.Empty;
            }
        }
    }
}
