/* Placeholder: the theme's client-side bundle is not part of this project. */
