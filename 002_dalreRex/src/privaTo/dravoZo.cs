using System.Collections;
using System.Data;
namespace privaTo
{
    public partial class dravoZo
    {
        // Methods

    }
}
