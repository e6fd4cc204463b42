namespace App.Calibration
{

}
