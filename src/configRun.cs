namespace cc
{
    /// <summary>
    /// The settings that a run reads, asked before it starts: config without the list's part.
    /// </summary>
    public class configRun : config
    {
        public configRun()
        {
            Text = "分割";
            gbView.Visible = false;
            Height -= gbView.Height;
        }
    }
}
