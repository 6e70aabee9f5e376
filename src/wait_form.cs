/*
 * Form with a progress bar; callers set its maximum and current value.
 */
using System.Windows.Forms;

namespace InterfacePotence
{
  public partial class wait_form : Form
  {
	public wait_form()
	{
	  InitializeComponent();
	}

	public void set_max(int max)
	{
	  progressBar.Maximum = max;
	}

	public void set_current(int current)
	{
	  progressBar.Value = current;
	}
  }
}
